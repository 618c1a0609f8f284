/*
 * Checks that a registry key tree survives being saved to an XML file and read back. The test
 * writes a nested key holding one value of each kind, with <, >, & and quotes in key names, value
 * names and data. It saves the tree under a registry root element through xmlWriter and
 * xmlRegistry, deletes the tree, then loads the file and compares every value, its kind and the
 * value count.
 */
using System.IO;
using Microsoft.Win32;
using Norsarix;
using Xunit;

namespace HomeServerConsoleTab.WHSBDBB.Tests
{
    public class NorsarixTests
    {
        [Fact]
        public void RegistryKeysRoundTripThroughXml()
        {
            using (Server server = new Server())
            {
                const string path = "Software\\Norsarix <&> \"test\"";
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path + "\\sub <1>\\deeper"))
                {
                    key.SetValue("text & <more> \"quoted\"", "a < b & 'c' \"d\"");
                    key.SetValue("expand", "%HOME%\\x", RegistryValueKind.ExpandString);
                    key.SetValue("multi", new[] { "one <1>", "two & \"2\"" });
                    key.SetValue("dword", -5, RegistryValueKind.DWord);
                    key.SetValue("qword", long.MaxValue, RegistryValueKind.QWord);
                    key.SetValue("binary", new byte[] { 0, 1, 254, 255 });
                    key.SetValue("empty", "");
                }
                // CreateSubKey made the intermediate keys too, so the top key exists before the
                // save.
                Assert.True(xmlRegistry.keyExists("HKEY_LOCAL_MACHINE\\" + path));
                string file = Path.Combine(server.Root, "registry.xml");

                xmlWriter writer = new xmlWriter();
                writer.open(file);
                xmlElement root = new xmlElement("registry");
                // The root element is opened before saveAsXml and closed after it, so the saved
                // keys sit inside one registry element.
                root.write(writer, 1, true, true);
                new xmlRegistry().saveAsXml(writer, false, "HKEY_LOCAL_MACHINE\\" + path, "");
                root.writeClosingTag(writer, -1, true, true);
                writer.close();
                // Deleting the tree means only the load below can make the reads succeed.
                Registry.LocalMachine.DeleteSubKeyTree(path);
                Assert.False(xmlRegistry.keyExists("HKEY_LOCAL_MACHINE\\" + path));

                new xmlRegistry().loadAsXml(new xmlReader(), file);

                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path + "\\sub <1>\\deeper"))
                {
                    Assert.Equal("a < b & 'c' \"d\"", key.GetValue("text & <more> \"quoted\""));
                    Assert.Equal(RegistryValueKind.ExpandString, key.GetValueKind("expand"));
                    // DoNotExpandEnvironmentNames keeps %HOME% literal, so this checks the stored
                    // text rather than an expanded one.
                    Assert.Equal("%HOME%\\x", key.GetValue("expand", null, RegistryValueOptions.DoNotExpandEnvironmentNames));
                    Assert.Equal(new[] { "one <1>", "two & \"2\"" }, key.GetValue("multi"));
                    Assert.Equal(-5, key.GetValue("dword"));
                    Assert.Equal(long.MaxValue, key.GetValue("qword"));
                    Assert.Equal(new byte[] { 0, 1, 254, 255 }, key.GetValue("binary"));
                    Assert.Equal("", key.GetValue("empty"));
                    // Seven values were set, so any extra value created by the load fails here.
                    Assert.Equal(7, key.ValueCount);
                }
            }
        }
    }
}
