using System.IO;
using System.Xml;

namespace Norsarix
{
    /// <summary>
    /// Reads an XML file node by node and hands each out as a keyValue typed by NODETYPE: an
    /// element's begin, then one node for each of its attributes, its content, and its end (an
    /// empty element too). read returns null at the end of the file.
    /// </summary>
    public class xmlReader
    {
        private XmlTextReader _reader;
        private int _nAttribute;
        private bool _bEndPending;

        public xmlReader()
        {
        }

        public void open(string strPath)
        {
            // A stream, not a URI: on this machine \ is a plain character of a file name.
            _reader = new XmlTextReader(new StreamReader(strPath));
            _reader.WhitespaceHandling = WhitespaceHandling.All;
            _nAttribute = 0;
            _bEndPending = false;
        }

        public keyValue read()
        {
            keyValue node = new keyValue();
            if (_reader.NodeType == XmlNodeType.Element && _nAttribute < _reader.AttributeCount)
            {
                _reader.MoveToAttribute(_nAttribute++);
                node.setKeyValue(_reader.Name, _reader.Value, (int)NODETYPE.NODETYPE_ATTRIB);
                _reader.MoveToElement();
                return node;
            }
            if (_bEndPending)
            {
                _bEndPending = false;
                node.setKeyValue(_reader.Name, "", (int)NODETYPE.NODETYPE_ENDELEMENT);
                return node;
            }
            if (!_reader.Read())
            {
                return null;
            }
            _nAttribute = 0;
            switch (_reader.NodeType)
            {
                case XmlNodeType.Element:
                    _bEndPending = _reader.IsEmptyElement;
                    node.setKeyValue(_reader.Name, "", (int)NODETYPE.NODETYPE_BEGINELEMENT);
                    break;
                case XmlNodeType.EndElement:
                    node.setKeyValue(_reader.Name, "", (int)NODETYPE.NODETYPE_ENDELEMENT);
                    break;
                case XmlNodeType.Text:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    node.setKeyValue("", _reader.Value, (int)NODETYPE.NODETYPE_CONTENT);
                    break;
                case XmlNodeType.CDATA:
                    node.setKeyValue("", _reader.Value, (int)NODETYPE.NODETYPE_CDATA);
                    break;
                case XmlNodeType.Comment:
                    node.setKeyValue("", _reader.Value, (int)NODETYPE.NODETYPE_COMMENT);
                    break;
                case XmlNodeType.XmlDeclaration:
                case XmlNodeType.ProcessingInstruction:
                    node.setKeyValue(_reader.Name, _reader.Value, (int)NODETYPE.NODETYPE_PI);
                    break;
                default:
                    node.setKeyValue(_reader.Name, _reader.Value, (int)NODETYPE.NODETYPE_NA);
                    break;
            }
            return node;
        }

        public void close()
        {
            _reader.Close();
        }
    };
}
