using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Norsarix
{
    /// <summary>
    /// Saves registry keys as XML and loads them back. A key is a key element named by its path
    /// relative to the key element around it (its full path, with the hive, at the top), holding a
    /// value element for each of its values (name, kind and data) and a key element for each
    /// subkey. A multi-string's strings are string elements; binary data is written in hex.
    /// </summary>
    public class xmlRegistry
    {
        public xmlRegistry()
        {
        }

        public static bool keyExists(string strPath)
        {
            RegistryKey key = openKey(strPath, false);
            if (key == null)
            {
                return false;
            }
            key.Close();
            return true;
        }

        /// <summary>
        /// strParentPath is the path of the key element that this one is written in, or "" when
        /// it is written at the top. With justSubKeys the key's own element and values are left
        /// out and its subkeys are written at the top.
        /// </summary>
        public void saveAsXml(xmlWriter writer, bool justSubKeys, string strPath, string strParentPath)
        {
            RegistryKey key = openKey(strPath, false);
            xmlElement element = new xmlElement("key");
            element.addAttribute("name", strParentPath == "" ? strPath : strPath.Substring(strParentPath.Length + 1));
            element.write(writer, 1, true, !justSubKeys);
            if (!justSubKeys)
            {
                foreach (string strName in key.GetValueNames())
                {
                    saveValue(writer, key, strName);
                }
            }
            foreach (string strSubKey in key.GetSubKeyNames())
            {
                saveAsXml(writer, false, strPath + "\\" + strSubKey, justSubKeys ? "" : strPath);
            }
            element.writeClosingTag(writer, -1, true, !justSubKeys);
            key.Close();
        }

        public void loadAsXml(xmlReader reader, string strFile)
        {
            Stack<RegistryKey> keys = new Stack<RegistryKey>();
            List<string> strings = new List<string>();
            string strElement = "";
            string strValueName = "";
            string strKind = "";
            string strData = "";
            reader.open(strFile);
            try
            {
                keyValue node;
                while ((node = reader.read()) != null)
                {
                    switch ((NODETYPE)node.getType())
                    {
                        case NODETYPE.NODETYPE_BEGINELEMENT:
                            strElement = node.getName();
                            strData = "";
                            if (strElement == "value")
                            {
                                strings.Clear();
                            }
                            break;
                        case NODETYPE.NODETYPE_ATTRIB:
                            if (strElement == "key")
                            {
                                keys.Push(keys.Count == 0 ? openKey(node.getValue(), true) : keys.Peek().CreateSubKey(node.getValue()));
                            }
                            else if (node.getName() == "name")
                            {
                                strValueName = node.getValue();
                            }
                            else if (node.getName() == "kind")
                            {
                                strKind = node.getValue();
                            }
                            break;
                        case NODETYPE.NODETYPE_CONTENT:
                        case NODETYPE.NODETYPE_CDATA:
                            strData = node.getValue();
                            break;
                        case NODETYPE.NODETYPE_ENDELEMENT:
                            if (node.getName() == "string")
                            {
                                strings.Add(strData);
                            }
                            else if (node.getName() == "value")
                            {
                                loadValue(keys.Peek(), strValueName, (RegistryValueKind)Enum.Parse(typeof(RegistryValueKind), strKind), strData, strings);
                            }
                            else if (node.getName() == "key")
                            {
                                keys.Pop().Close();
                            }
                            break;
                    }
                }
            }
            finally
            {
                reader.close();
                while (keys.Count > 0)
                {
                    keys.Pop().Close();
                }
            }
        }

        private void saveValue(xmlWriter writer, RegistryKey key, string strName)
        {
            RegistryValueKind kind = key.GetValueKind(strName);
            object data = key.GetValue(strName, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            xmlElement element = new xmlElement("value");
            element.addAttribute("name", strName);
            element.addAttribute("kind", kind.ToString());
            if (kind == RegistryValueKind.MultiString)
            {
                element.write(writer, 1, true, true);
                foreach (string str in (string[])data)
                {
                    xmlElement item = new xmlElement("string");
                    // Mono's registry can hand an empty string of a multi-string back as null.
                    item.setText(str ?? "");
                    item.write(writer, 0, true, true);
                }
                element.writeClosingTag(writer, -1, true, true);
                return;
            }
            if (kind == RegistryValueKind.Binary)
            {
                element.setText(BitConverter.ToString((byte[])data).Replace("-", ""));
            }
            else
            {
                element.setText(data.ToString());
            }
            element.write(writer, 0, true, true);
        }

        private void loadValue(RegistryKey key, string strName, RegistryValueKind kind, string strData, List<string> strings)
        {
            switch (kind)
            {
                case RegistryValueKind.MultiString:
                    key.SetValue(strName, strings.ToArray(), kind);
                    break;
                case RegistryValueKind.Binary:
                    byte[] bytes = new byte[strData.Length / 2];
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        bytes[i] = Convert.ToByte(strData.Substring(2 * i, 2), 16);
                    }
                    key.SetValue(strName, bytes, kind);
                    break;
                case RegistryValueKind.DWord:
                    key.SetValue(strName, int.Parse(strData), kind);
                    break;
                case RegistryValueKind.QWord:
                    key.SetValue(strName, long.Parse(strData), kind);
                    break;
                default:
                    key.SetValue(strName, strData, kind);
                    break;
            }
        }

        /// <summary>
        /// Opens a key by its full path, the hive first. With create the key and what is missing
        /// above it are created; without, null is returned for a missing key.
        /// </summary>
        private static RegistryKey openKey(string strPath, bool create)
        {
            int nSplit = strPath.IndexOf('\\');
            string strHive = nSplit < 0 ? strPath : strPath.Substring(0, nSplit);
            string strSubKey = nSplit < 0 ? "" : strPath.Substring(nSplit + 1);
            RegistryKey hive;
            switch (strHive)
            {
                case "HKEY_LOCAL_MACHINE": hive = Registry.LocalMachine; break;
                case "HKEY_CURRENT_USER": hive = Registry.CurrentUser; break;
                case "HKEY_CLASSES_ROOT": hive = Registry.ClassesRoot; break;
                case "HKEY_USERS": hive = Registry.Users; break;
                case "HKEY_CURRENT_CONFIG": hive = Registry.CurrentConfig; break;
                default: return null;
            }
            return create ? hive.CreateSubKey(strSubKey) : hive.OpenSubKey(strSubKey);
        }
    };
}
