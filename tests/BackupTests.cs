/*
 * Drives the BDBB settings tab end to end with xUnit. Each test opens a Server in a using block,
 * registers answers for the dialogs it expects with Answer<T>, clicks the tab's buttons by field
 * name and waits on the Progress text. It then checks the files under the share folder, the
 * registry and the messages collected in server.Messages. Most tests also check that
 * ChangesOffThread stays 0.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB;
using Microsoft.Win32;
using Xunit;

namespace HomeServerConsoleTab.WHSBDBB.Tests
{
    public class BackupTests
    {
        /// <summary>
        /// Every backup lives under the share's BDBB folder, so a backup named b1 is Target("b1")
        /// and its files are Target("b1", name).
        /// </summary>
        const string Share = "\\\\nas\\share";

        static string Target(params string[] parts)
        {
            return Path.Combine(new[] { Share, "BDBB" }.Concat(parts).ToArray());
        }

        /// <summary>
        /// The client's Name value carries &lt;, &amp; and &gt;, which XML must escape, so the
        /// restore test's check of it covers the round trip through the saved registry file.
        /// </summary>
        static void AddClient(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Server.ClientsKey + "\\" + name))
            {
                key.SetValue("Name", name + " <&>");
            }
        }

        /// <summary>
        /// The client is added before the server starts so that it is in the registry when the
        /// backup runs. Test mode takes the database files from Server.TestFolder, and the backup
        /// is named b1 on the registered share.
        /// </summary>
        static void BackUpB1(Server server)
        {
            AddClient("laptop");
            server.Start();
            server.EnterTestMode();
            server.AddShare(Share);
            server.Backup(Share, "b1");
        }

        [Fact]
        public void BackupCopiesTheDatabaseAndTheClientRegistry()
        {
            using (Server server = new Server())
            {
                BackUpB1(server);

                Assert.Equal("test database a", File.ReadAllText(Target("b1", "a.dat")));
                Assert.Equal("test database b", File.ReadAllText(Target("b1", "b.dat")));
                // xmlRegistry names a nested key element by its path relative to the element
                // around it, hence just laptop.
                Assert.Contains("<key name=\"laptop\">", File.ReadAllText(Target("b1", "reg", "BDBB_ClientRegistry.xml")));
                Assert.Equal("REGEDIT4", File.ReadAllText(Target("b1", "reg", "whs.reg")));
                // The share's list row starts with the share padded by spaces and holds b1 between
                // bars.
                Assert.Contains(server.Rows(), r => r.StartsWith(Share + "        ") && r.Contains("|b1|"));
                Assert.Equal(0, server.ChangesOffThread);
            }
        }

        [Fact]
        public void CancelLeavesNoBackupAndEndsWithItsRun()
        {
            using (Server server = new Server())
            {
                server.Start();
                server.EnterTestMode();
                server.AddShare(Share);
                // The cancel is clicked before the backup is confirmed, so it is already pending
                // when the run starts, and b1 is never written.
                server.Answer<ConfirmBackup>(f =>
                {
                    // The dialog runs on the backup's own thread, so the tab stays clickable; Mono
                    // disables it all the same, hence the click goes to the button's OnClick.
                    server.Tab.Invoke(new Action(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Server.Field<Button>(server.Tab, "CancelButton"), new object[] { EventArgs.Empty })));
                    Server.ChooseTarget(f, Share);
                    Server.Field<TextBox>(f, "BackupNameTextbox").Text = "b1";
                    Server.Click(f, "ConfirmBackupButton");
                });
                Server.Click(server.Tab, "BackupButton");
                // Waiting on the Backup button as well makes sure the run has ended and given the
                // buttons back, not merely shown the text.
                server.WaitFor(() => server.Progress == "Operation canceled" && Server.Field<Button>(server.Tab, "BackupButton").Enabled);

                Assert.False(Directory.Exists(Target("b1")));

                // Cancel as the last file ends: b1 completes, and the next backup is not canceled.
                Label progress = Server.Field<Label>(server.Tab, "ProgressLabel");
                EventHandler cancel = (s, e) => { if (progress.Text == "Backup 100% Complete") Server.Click(server.Tab, "CancelButton"); };
                progress.TextChanged += cancel;
                server.Backup(Share, "b1");
                // The handler is removed before b2, so only a cancel carried over from b1 could
                // stop b2, and b2's a.dat shows that none did.
                progress.TextChanged -= cancel;
                server.Backup(Share, "b2");
                Assert.True(File.Exists(Target("b2", "a.dat")));
                Assert.Equal(0, server.ChangesOffThread);
            }
        }

        [Fact]
        public void RestorePutsBackTheDatabaseAndTheClientRegistry()
        {
            using (Server server = new Server())
            {
                BackUpB1(server);
                // Changing a.dat, deleting b.dat and adding c.dat means a full restore must
                // overwrite one file, bring one back and drop one. The client keys are removed as
                // well.
                File.WriteAllText(Path.Combine(Server.TestFolder, "a.dat"), "changed");
                File.Delete(Path.Combine(Server.TestFolder, "b.dat"));
                File.WriteAllText(Path.Combine(Server.TestFolder, "c.dat"), "new");
                Registry.LocalMachine.DeleteSubKeyTree(Server.ClientsKey);

                server.Select("b1");
                server.Answer<ConfirmRestore>(f => Server.Click(f, "ConfirmRestoreButton"));
                server.Answer<ConfirmRegistryRestore>(f =>
                {
                    Server.ClickLink(f);
                    Server.Click(f, "ConfirmRegistryRestoreButton");
                });
                string output = Server.Output(() =>
                {
                    Server.Click(server.Tab, "RestoreButton");
                    server.WaitFor(() => server.Progress == "Restore Complete");
                });

                Assert.Equal(new[] { "a.dat", "b.dat" }, Directory.GetFiles(Server.TestFolder).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal("test database a", File.ReadAllText(Path.Combine(Server.TestFolder, "a.dat")));
                Assert.Contains("Open http://www.serverwiki.example/wiki/index.php/WHS_BDBB", output);
                Assert.Equal("laptop <&>", Registry.LocalMachine.OpenSubKey(Server.ClientsKey + "\\laptop").GetValue("Name"));
                Assert.Equal(0, server.ChangesOffThread);

                // A backup file held open by another program: the restore says it failed.
                using (File.Open(Target("b1", "b.dat"), FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    server.Select("b1");
                    server.Answer<ConfirmRestore>(f => Server.Click(f, "ConfirmRestoreButton"));
                    server.Answer<ConfirmRegistryRestore>(f => Server.Click(f, "CancelRegistryRestoreButton"));
                    Server.Click(server.Tab, "RestoreButton");
                    // Waiting for either end state keeps the test from hanging if the restore
                    // completes; the asserts below tell which one it was.
                    server.WaitFor(() => server.Progress == "Restore failed." || server.Progress == "Restore Complete");
                }
                Assert.Equal("Restore failed.", server.Progress);
                Assert.Equal(new[] { "Error restoring files, the restore is incomplete." }, server.Messages);
            }
        }

        [Fact]
        public void DeleteRemovesTheBackup()
        {
            using (Server server = new Server())
            {
                // The backup is made directly on the share, so deleting it needs neither test mode
                // nor a client.
                Directory.CreateDirectory(Target("old"));
                File.WriteAllText(Target("old", "a.dat"), "old");
                server.Start();
                server.AddShare(Share);
                server.Select("old");
                server.Answer<ConfirmDelete>(f => Server.Click(f, "ConfirmDeleteButton"));
                Server.Click(server.Tab, "DeleteButton");
                server.WaitFor(() => server.Progress == "Delete complete.");

                Assert.False(Directory.Exists(Target("old")));
                Assert.Equal(0, server.ChangesOffThread);

                // A backup with a file that cannot be deleted: the tab says so and gives the buttons back.
                Directory.CreateDirectory(Target("kept"));
                File.WriteAllText(Target("kept", "a.dat"), "kept");
                // With the immutable flag set, the file cannot be deleted, so the delete must fail
                // partway.
                Chattr("+i", Target("kept", "a.dat"));
                try
                {
                    server.Select("kept");
                    server.Answer<ConfirmDelete>(f => Server.Click(f, "ConfirmDeleteButton"));
                    Server.Click(server.Tab, "DeleteButton");
                    server.WaitFor(() => server.Progress == "Delete failed." && Server.Field<Button>(server.Tab, "BackupButton").Enabled);
                }
                finally
                {
                    // The flag is cleared even when the wait fails, or the folder could not be
                    // removed afterwards.
                    Chattr("-i", Target("kept", "a.dat"));
                }
                Assert.True(File.Exists(Target("kept", "a.dat")));
            }
        }

        /// <summary>Sets or clears the immutable flag, which even root cannot delete past.</summary>
        static void Chattr(string flag, string path)
        {
            // UseShellExecute false starts chattr itself. The exit code check turns a missing
            // chattr or a refused change into a failed test.
            using (Process chattr = Process.Start(new ProcessStartInfo("chattr", flag + " '" + Path.GetFullPath(path) + "'") { UseShellExecute = false }))
            {
                chattr.WaitForExit();
                Assert.Equal(0, chattr.ExitCode);
            }
        }

        [Fact]
        public void ConfirmBackupRefusesABadNameOrTooLittleSpace()
        {
            using (Server server = new Server())
            {
                Directory.CreateDirectory(Target("old"));
                List<BackupTarget> targets = new List<BackupTarget> { new BackupTarget(Share, Target(), Share, 0L, "network") };
                // An empty name and the name of the existing backup old are each refused with a
                // message, and DialogResult stays other than OK.
                foreach (string name in new[] { "", "old" })
                {
                    ConfirmBackup f = new ConfirmBackup(targets, 1, "");
                    f.Show();
                    Server.Field<TextBox>(f, "BackupNameTextbox").Text = name;
                    Server.Click(f, "ConfirmBackupButton");
                    Assert.NotEqual(DialogResult.OK, f.DialogResult);
                    f.Dispose();
                }
                // A size of long.MaxValue is more than any free space, so the dialog refuses it
                // with the third message.
                ConfirmBackup big = new ConfirmBackup(targets, long.MaxValue, Share);
                big.Show();
                Server.Click(big, "ConfirmBackupButton");
                Assert.NotEqual(DialogResult.OK, big.DialogResult);

                Assert.Equal(new[] { "Please enter a name for the backup.", "A backup named old already exists on " + Share + ".", "There is not enough free space on " + Share + " for this backup." }, server.Messages);
            }
        }

        [Fact]
        public void TestDirNeedsTheBDBBShare()
        {
            using (Server server = new Server())
            {
                // Without the test folder, EnterTestMode must leave the checkbox unchecked and
                // show a message asking for the BDBB share.
                Directory.Delete(Server.TestFolder, true);
                server.Start();
                server.EnterTestMode();

                Assert.False(Server.Field<CheckBox>(server.Tab, "UseTestDirCheckBox").Checked);
                Assert.Equal(new[] { "You must first create a share named BDBB in order to use this option." }, server.Messages);
            }
        }
    }
}
