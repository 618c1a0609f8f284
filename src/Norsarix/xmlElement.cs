using System.Collections.Generic;
using System.Security;

namespace Norsarix
{
    /// <summary>
    /// One element: its name, its attributes and its text. An element with text is written whole
    /// on one line; one without is opened by write and closed by writeClosingTag.
    /// </summary>
    public class xmlElement
    {
        private string _strName;
        private string _strText;
        private List<string> _attributes = new List<string>();

        public xmlElement(string strName)
        {
            _strName = strName;
        }

        public void addAttribute(string strName, string strValue)
        {
            _attributes.Add(" " + strName + "=\"" + SecurityElement.Escape(strValue) + "\"");
        }

        public void setText(string strText)
        {
            _strText = strText;
        }

        /// <summary>
        /// Nothing is written unless allowWrite is set. Without writeName only the text is
        /// written, with no tag around it.
        /// </summary>
        public void write(xmlWriter writer, int tabLevel, bool writeName, bool allowWrite)
        {
            if (!allowWrite)
            {
                return;
            }
            string strText = _strText == null ? "" : SecurityElement.Escape(_strText);
            if (writeName)
            {
                strText = "<" + _strName + string.Concat(_attributes) + ">" + (_strText == null ? "" : strText + "</" + _strName + ">");
            }
            writer.writeLine(strText, tabLevel);
        }

        public void writeClosingTag(xmlWriter writer, int tabLevel, bool writeName, bool allowWrite)
        {
            if (allowWrite && writeName)
            {
                writer.writeLine("</" + _strName + ">", tabLevel);
            }
        }
    };
}
