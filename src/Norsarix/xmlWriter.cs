using System.IO;
using System.Text;

namespace Norsarix
{
    /// <summary>
    /// Writes an XML file line by line, each line indented with tabs to the current level. A
    /// positive tabLevel raises the level after its line is written, a negative one lowers it
    /// before.
    /// </summary>
    public class xmlWriter
    {
        private StreamWriter _writer;
        private int _nLevel;

        public xmlWriter()
        {
        }

        public void open(string strPath)
        {
            _writer = new StreamWriter(strPath, false, new UTF8Encoding(false));
            _nLevel = 0;
            _writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
        }

        public void writeLine(string strLine, int tabLevel)
        {
            if (tabLevel < 0)
            {
                _nLevel += tabLevel;
            }
            _writer.WriteLine(new string('\t', _nLevel) + strLine);
            if (tabLevel > 0)
            {
                _nLevel += tabLevel;
            }
        }

        public void close()
        {
            _writer.Close();
        }
    };
}
