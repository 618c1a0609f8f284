/*
 * Drives the settings tab end to end through the Server fixture: each test builds a fresh layout,
 * calls Start, then works the tab's controls and dialogs and checks what the window, list,
 * registry, file system and collected messages show. The tests cover the tab's identity and help
 * link, the list of network targets with their backups, how disk status shows or hides the
 * duplication options, saving and reloading the duplication settings, and checking a typed network
 * path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB;
using Microsoft.Win32;
using Xunit;

namespace HomeServerConsoleTab.WHSBDBB.Tests
{
    public class TabTests
    {
        [Fact]
        public void TheConsoleShowsTheTabAndItsHelp()
        {
            using (Server server = new Server())
            {
                server.Start();
                Assert.Equal("WHS BDBB", server.Tab.TabText);
                Assert.NotNull(server.Tab.TabImage);
                Assert.Equal(new Guid("{799D4644-1CCF-4731-8BC7-97F2FAF3D3CE}"), server.Tab.SettingsGuid);
                Assert.Same(server.Tab, server.Tab.TabControl);
                Assert.Equal("WHS BDBB", server.Window.Text);

                // The help dialog's handler is queued before the click; it clicks the link, whose
                // address the start program prints and Output captures, then closes the dialog.
                server.Answer<Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB.Help>(f =>
                {
                    Server.ClickLink(f);
                    Server.Click(f, "CloseHelpButton");
                });
                string output = Server.Output(() => Server.Click(server.Window, "HelpSettingsButton"));
                Assert.Contains("Open http://www.serverwiki.example/wiki/index.php/WHS_BDBB", output);
            }
        }

        [Fact]
        public void TheListShowsEachTargetWithItsBackups()
        {
            using (Server server = new Server())
            {
                string old = Path.Combine("\\\\nas\\full", "BDBB", "old");
                Directory.CreateDirectory(old);
                using (FileStream file = File.Create(Path.Combine(old, "db.dat")))
                {
                    // 1536 × 1048576 bytes is 1.5 GB, which the row below shows as 1, the fraction
                    // dropped.
                    file.SetLength(1536L * 1048576);
                }
                server.Start();
                server.AddShare("\\\\nas\\full");
                server.AddShare("\\\\nas\\empty");

                string[] rows = server.Rows().ToArray();
                // A group header is the share, padding spaces and its free space in GB; the rest
                // of the row is the backup folder's name, its creation time and its size.
                Assert.Contains(rows, r => r.StartsWith("\\\\nas\\full        ") && r.EndsWith(" GB free|old|" + Directory.GetCreationTime(old) + "|1"));
                // A target with no backups still gets one placeholder row, with empty date and
                // size.
                Assert.Contains(rows, r => r.StartsWith("\\\\nas\\empty        ") && r.EndsWith(" GB free|No backups found||"));
            }
        }

        [Fact]
        public void DuplicationNeedsTwoUsableDisks()
        {
            using (Server server = new Server("\\\\.\\PHYSICALDRIVE0 DISK_STATUS_HEALTHY 500107862016", "\\\\.\\PHYSICALDRIVE1 DISK_STATUS_HEALTHY 1000204886016"))
            {
                server.Start();
                Assert.True(Server.Field<Control>(server.Tab, "EnableWHSBackupsCheckbox").Visible);
                Assert.True(Server.Field<Control>(server.Tab, "EnableBDBBBackupsCheckbox").Visible);
                Assert.False(Server.Field<Control>(server.Tab, "DuplicationOptionsText").Visible);

                // One disk is left healthy, the others failed or not initialized; a repaint alone
                // is enough for the tab to hide both check boxes and show the note.
                File.WriteAllLines("disks.txt", new[] { "\\\\.\\PHYSICALDRIVE0 DISK_STATUS_HEALTHY 500107862016", "\\\\.\\PHYSICALDRIVE1 DISK_STATUS_FAILED 1000204886016", "\\\\.\\PHYSICALDRIVE2 DISK_STATUS_NOT_INITIALIZED 1000204886016" });
                server.Repaint();
                Assert.False(Server.Field<Control>(server.Tab, "EnableWHSBackupsCheckbox").Visible);
                Assert.False(Server.Field<Control>(server.Tab, "EnableBDBBBackupsCheckbox").Visible);
                Assert.True(Server.Field<Control>(server.Tab, "DuplicationOptionsText").Visible);
            }
        }

        [Fact]
        public void ApplyWritesReliableAndTheNextLoadReadsIt()
        {
            using (Server server = new Server())
            {
                server.Start();
                // Commit returns false while nothing has changed.
                Assert.False(server.Tab.Commit());
                Server.Field<CheckBox>(server.Tab, "EnableWHSBackupsCheckbox").Checked = true;
                Server.Field<CheckBox>(server.Tab, "EnableBDBBBackupsCheckbox").Checked = true;
                // Ticking either box enables Apply in the window.
                Assert.True(Server.Field<Button>(server.Window, "ApplyButton").Enabled);
                Server.Click(server.Window, "ApplyButton");

                // Apply sets Reliable to 1 under two folders' attributes keys, the first being the
                // folder id in DatabaseFolder.
                Assert.Equal(1, Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\00008086-058D-4C89-AB57-A7F909A47AB4\\attributes").GetValue("Reliable"));
                Assert.Equal(1, Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\88929185-7F43-4470-9F49-EEF410C7790D\\attributes").GetValue("Reliable"));

                // The new tab built by Start can only show the boxes ticked by reading back the
                // values just written.
                server.Window.Dispose();
                server.Start();
                Assert.True(Server.Field<CheckBox>(server.Tab, "EnableWHSBackupsCheckbox").Checked);
                Assert.True(Server.Field<CheckBox>(server.Tab, "EnableBDBBBackupsCheckbox").Checked);
            }
        }

        [Fact]
        public void AddingAShareChecksItsPathAndListsIt()
        {
            using (Server server = new Server())
            {
                server.Start();
                server.Answer<AddNetworkTarget>(f =>
                {
                    // The first entry lacks the leading \\ and is rejected with one message box,
                    // which the timer records and closes; the dialog stays open for the second,
                    // valid entry.
                    Server.Field<TextBox>(f, "NetworkLocationTextbox").Text = "nas\\share";
                    Server.Click(f, "NetworkOKButton");
                    Server.Field<TextBox>(f, "NetworkLocationTextbox").Text = "\\\\nas\\share";
                    Server.Click(f, "NetworkOKButton");
                });
                Server.Click(server.Tab, "AddNetworkButton");
                server.Repaint();

                Assert.Equal(new[] { "You have entered an invalid network path. Please enter the network path as \\\\server\\share." }, server.Messages);
                // The rejected path creates no folder, while the accepted share gets a BDBB
                // folder.
                Assert.False(Directory.Exists("nas\\share"));
                Assert.True(Directory.Exists(Path.Combine("\\\\nas\\share", "BDBB")));
                BackupTarget share = server.Tab.m_backupTargets.Single(t => t.Type == "network");
                Assert.True(share.FreeSpace > 0);
                // Free space is shown in whole GB by integer division: 5368709120 bytes / 1048576
                // = 5120, / 1024 = 5 GB free.
                Assert.Contains(server.Rows(), r => r.StartsWith("\\\\nas\\share        " + share.FreeSpace / 1048576 / 1024 + " GB free|"));
            }
        }
    }
}
