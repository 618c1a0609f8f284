/*
 * A settings tab for the Home Server console that copies the top-level files of the server's
 * backup folder into named backup directories on local drives, server storage or added network
 * shares, and that can restore, delete and list those copies. It also sets the Reliable registry
 * value for two storage folders. Button handlers on the UI thread start a worker thread (DoBackup,
 * DoRestore or DoDelete), and that thread reads and updates the controls through RunOnTabThread,
 * sharing m_backupRunning, m_cancelThread and the button states with the handlers. Backup and
 * restore stop two services before touching files and start them again in BackupEnd or RestoreEnd
 * on every exit path after that. The backup list is rebuilt by the group box Paint handler, and
 * restore and delete find their target again by matching the list group header. The duplication
 * flags are read on Load, changed by the checkboxes and written to the registry only when the
 * console calls Commit.
 */
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.Controls.QSM;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB.Properties;
using Microsoft.HomeServer.SDK.Interop.v1;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public class HomeServerSettingsExtender : UserControl, ISettingsTab, IConsoleTab
    {
        IConsoleServices services;
        /// <summary>
        /// Set by either duplication checkbox; Commit writes the registry only while this is true,
        /// then clears it.
        /// </summary>
        private bool m_contentsChanged;
        /// <summary>
        /// Reused by every registry method for the key it opens and closes; it holds no key between
        /// calls.
        /// </summary>
        private RegistryKey m_regKey;
        private EventLog m_log;
        private static Guid GUID;
        private WHSInfoClass pInfo;
        /// <summary>
        /// The folder whose top-level files a backup copies and a restore deletes and overwrites;
        /// UseTestDirCheckBox_CheckedChanged switches it between this path and the test share.
        /// </summary>
        private string m_WHSBackupFolder = "D:\\folders\\{00008086-058D-4C89-AB57-A7F909A47AB4}";
        private IApplicationFolder m_appFolder;
        private static Guid AppFolderGuid;
        private bool m_BDBBDuplicated;
        private bool m_WHSDuplicated;
        /// <summary>
        /// True while a backup, restore or delete is in progress, including for restore and delete.
        /// The Paint handler skips rebuilding the list and the selection handler keeps Restore and
        /// Delete disabled while it is set.
        /// </summary>
        private bool m_backupRunning;
        private long backupSize;
        /// <summary>
        /// Written by CancelButton_Click on the UI thread and read by the worker before each file
        /// copy; it is cleared when an operation starts and again by DoCancel.
        /// </summary>
        private bool m_cancelThread;
        private bool m_testModeEnabled;
        /// <summary>
        /// Rebuilt by the Paint handler from GetAllBackupTargets; DoBackup passes it to the confirm
        /// dialog, and DoRestore and DeleteButton_Click search it by group header.
        /// </summary>
        public List<BackupTarget> m_backupTargets;
        /// <summary>
        /// Only AddNetworkButton_Click adds to this list, so it keeps the added shares across
        /// repaints, which rebuild m_backupTargets from it.
        /// </summary>
        public List<BackupTarget> m_networkBackupTargets;
        private Thread m_workerThread;
        const string m_serviceName = "WHS BDBB";
        const string m_appFolderName = "WHS BDBB";
        /// <summary>
        /// Text of the placeholder row shown under a target with no backups; the selection handler
        /// compares against it to keep Restore and Delete disabled for that row.
        /// </summary>
        String m_noBackupFoundMessage = "No backups found";
        /// <summary>
        /// Set by DeleteButton_Click before it starts DoDelete, so both threads work on the same
        /// directory.
        /// </summary>
        private string m_deletePath = "";

        private IContainer components;
        private PropertyPageCheckBox EnableWHSBackupsCheckbox;
        private PropertyPageCheckBox EnableBDBBBackupsCheckbox;
        private WizardPageBoldLabel OptionsLabel;
        private Line line1;
        private QButton BackupButton;
        private QButton DeleteButton;
        private PropertyPageGroupBox BackupsGroupBox;
        private QButton RestoreButton;
        private ListView BackupsListView;
        private ColumnHeader DirName;
        private ColumnHeader CreateDate;
        private ColumnHeader DirSizeHeader;
        private QButton CancelButton;
        private PropertyPageCheckBox UseTestDirCheckBox;
        private StandardProgressBar ProgressBar;
        private WizardPageFieldLabel ProgressLabel;
        private ToolTip toolTip1;
        private QButton AddNetworkButton;
        private WizardPageFieldLabel DuplicationOptionsText;

        /// <summary>
        /// width and height are not used here; the size comes from InitializeComponent. The
        /// application folder is looked up first, and if the lookup throws, the folder is created,
        /// which also resets its registry attributes.
        /// </summary>
        public HomeServerSettingsExtender(int width, int height, IConsoleServices consoleServices)
        {
            m_log = new EventLog();
            m_log.Source = "WHS BDBB Settings";
            GUID = new Guid("{799D4644-1CCF-4731-8BC7-97F2FAF3D3CE}");
            AppFolderGuid = new Guid("{88929185-7F43-4470-9F49-EEF410C7790D}");
            services = consoleServices;
            m_backupTargets = new List<BackupTarget>();
            m_networkBackupTargets = new List<BackupTarget>();

            pInfo = new WHSInfoClass();
            pInfo.Init(m_serviceName);
            try
            {
                m_appFolder = pInfo.GetApplicationFolder(AppFolderGuid);
            }
            catch
            {
                m_log.WriteEntry("Application folder doesn't exist, creating.", EventLogEntryType.Information);
                CreateApplicationFolder();
            }

            InitializeComponent();
            // The progress controls stay hidden until a backup, restore or delete starts.
            this.ProgressLabel.Visible = false;
            this.ProgressBar.Visible = false;
            this.CancelButton.Visible = false;
        }

        public string TabText
        {
            get
            {
                return m_serviceName;
            }
        }

        public Bitmap TabImage
        {
            get
            {
                return Resources.WHSBDBBImg;
            }
        }

        public Control TabControl
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Shows the help dialog modally and always reports that help was handled.
        /// </summary>
        public bool GetHelp()
        {
            Help f = new Help(services);
            f.ShowDialog();
            return true;

        }

        public Guid SettingsGuid
        {
            get { return GUID; }
        }
        /// <summary>
        /// The console calls this to apply settings; returning false with nothing changed skips the
        /// registry write. The flag is cleared before the write, so a failed write is only logged
        /// and not retried on the next Commit.
        /// </summary>
        public bool Commit()
        {
            if (!m_contentsChanged)
            {
                return false;
            }
            m_contentsChanged = false;
            SetAllValuesToRegistry();
            return true;
        }

        /// <summary>
        /// The checkbox assignments raise CheckedChanged whenever the value differs from the
        /// current state, which sets m_contentsChanged and enables Apply even though nothing was
        /// edited.
        /// </summary>
        private void HomeServerSettingsExtender_Load(object sender, EventArgs e)
        {
            GetAllValuesFromRegistry();
            EnableBDBBBackupsCheckbox.Checked = m_BDBBDuplicated;
            EnableWHSBackupsCheckbox.Checked = m_WHSDuplicated;
        }

        /// <summary>
        /// Stops PDL and then WHSBackup, waiting for each to reach Stopped; a service that is not
        /// Running is left as it is. In test mode with the test folder selected nothing is stopped.
        /// Any exception is logged and reported as false, which makes the caller abandon the
        /// operation.
        /// </summary>
        private bool StopServices()
        {
            if (UseTestDirCheckBox.Checked && m_testModeEnabled)
            {
                return true;
            }
            try
            {
                ServiceController PDL = new ServiceController("PDL");
                ServiceController WHSBackup = new ServiceController("WHSBackup");
                if (PDL.Status == ServiceControllerStatus.Running)
                {
                    PDL.Stop();
                    PDL.WaitForStatus(ServiceControllerStatus.Stopped);
                }
                if (WHSBackup.Status == ServiceControllerStatus.Running)
                {
                    WHSBackup.Stop();
                    WHSBackup.WaitForStatus(ServiceControllerStatus.Stopped);
                }
                return true;
            }
            catch (Exception e)
            {
                m_log.WriteEntry(e.ToString(), EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Starts the services in the opposite order from StopServices, WHSBackup first and then
        /// PDL, and only those that are Stopped, so calling it when nothing was stopped does no
        /// harm. Failures are logged, and the callers ignore the result.
        /// </summary>
        private bool StartServices()
        {
            if (UseTestDirCheckBox.Checked && m_testModeEnabled)
            {
                return true;
            }
            try
            {
                ServiceController PDL = new ServiceController("PDL");
                ServiceController WHSBackup = new ServiceController("WHSBackup");
                if (WHSBackup.Status == ServiceControllerStatus.Stopped)
                {
                    WHSBackup.Start();
                    WHSBackup.WaitForStatus(ServiceControllerStatus.Running);
                }
                if (PDL.Status == ServiceControllerStatus.Stopped)
                {
                    PDL.Start();
                    PDL.WaitForStatus(ServiceControllerStatus.Running);
                }
                return true;
            }
            catch (Exception e)
            {
                m_log.WriteEntry(e.ToString(), EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Builds a fresh list each call: C:\ is skipped, D:\ becomes the server storage target at
        /// the application folder, and every other drive gets a BDBB folder at its root. A drive
        /// holding WHSArchiveConfig.dat is labelled with its volume label, and any other drive with
        /// its name, such as "E:\".
        /// </summary>
        private List<BackupTarget> GetAllBackupTargets()
        {
            List<BackupTarget> targets = new List<BackupTarget>();

            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.Name == "C:\\")
                {
                    continue;
                }
                if (drive.Name == "D:\\")
                {
                    // D:\ will not be detected as WHS drive since WHS BDBB is installed
                    // so add it manually as a target
                    targets.Add(new BackupTarget("D:\\", m_appFolder.Path, "Server Storage", QSMMgr.GetStorageFreeSpace()));
                    continue;
                }
                if (File.Exists(Path.Combine(drive.Name, "WHSArchiveConfig.dat")))
                {
                    targets.Add(new BackupTarget(drive.Name, Path.Combine(drive.Name, "BDBB"), drive.VolumeLabel));
                }
                else
                {
                    targets.Add(new BackupTarget(drive.Name, Path.Combine(drive.Name, "BDBB"), drive.Name));
                }
            }

            // Each network share is refreshed with Update and then copied, so the list holds its
            // current label and free space.
            foreach (BackupTarget target in m_networkBackupTargets)
            {
                target.Update();
                targets.Add(new BackupTarget(target.Name, target.Path, target.VolumeLabel, target.FreeSpace, target.Type));
            }
            return targets;
        }

        /// <summary>
        /// Writes the two duplication flags as 0 or 1 to the Reliable value of each folder's
        /// attributes key. The two writes are independent: if one key is missing, OpenSubKey
        /// returns null, the exception is logged, and the other write still happens.
        /// </summary>
        private void SetAllValuesToRegistry()
        {
            try
            {
                m_regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\88929185-7F43-4470-9F49-EEF410C7790D\\attributes", true);
                m_regKey.SetValue("Reliable", Convert.ToInt32(m_BDBBDuplicated));
                m_regKey.Close();
            }
            catch (Exception e)
            {
                m_log.WriteEntry(e.ToString(), EventLogEntryType.Error);
            }
            try
            {
                m_regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\00008086-058d-4c89-ab57-a7f909a47ab4\\attributes", true);
                m_regKey.SetValue("Reliable", Convert.ToInt32(m_WHSDuplicated));
                m_regKey.Close();
            }
            catch (Exception e)
            {
                m_log.WriteEntry(e.ToString(), EventLogEntryType.Error);
            }
        }


        /// <summary>
        /// Reads the two Reliable values back; a missing value converts to false. If a key is
        /// missing, the exception is logged and that flag keeps its previous value.
        /// </summary>
        private void GetAllValuesFromRegistry()
        {
            try
            {
                m_regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\00008086-058d-4c89-ab57-a7f909a47ab4\\attributes");
                m_WHSDuplicated = Convert.ToBoolean(m_regKey.GetValue("Reliable"));
                m_regKey.Close();
            }
            catch (Exception e)
            {
                m_log.WriteEntry(e.ToString(), EventLogEntryType.Error);
            }
            try
            {
                m_regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\88929185-7F43-4470-9F49-EEF410C7790D\\attributes");
                m_BDBBDuplicated = Convert.ToBoolean(m_regKey.GetValue("Reliable"));
                m_regKey.Close();
            }
            catch (Exception e)
            {
                m_log.WriteEntry(e.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Creates the application folder and then resets its attributes: Migrate is removed and
        /// Reliable set to 0. If DeleteValue throws because Migrate is absent, the exception is
        /// logged and Reliable is not written.
        /// </summary>
        private void CreateApplicationFolder()
        {
            try
            {
                m_appFolder = pInfo.CreateApplicationFolder(AppFolderGuid, m_appFolderName);
                m_regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\88929185-7F43-4470-9F49-EEF410C7790D\\attributes", true);
                m_regKey.DeleteValue("Migrate", true);  // This is to allow the control panel to open, requires pre GDR1 installed
                m_regKey.SetValue("Reliable", 0);
                m_regKey.Close();
            }
            catch (Exception e)
            {
                m_log.WriteEntry(e.ToString(), EventLogEntryType.Error);
            }

        }

        /// <summary>
        /// Sums file lengths recursively. If listing or reading fails at any level, a warning is
        /// logged and the sum collected so far at that level is returned, so the result can be
        /// lower than the true size but is never an exception. Being static, it writes through its
        /// own EventLog.
        /// </summary>
        public static long DirSize(DirectoryInfo d)
        {
            long Size = 0;
            // Add file sizes.
            try
            {
                FileInfo[] fis = d.GetFiles();
                foreach (FileInfo fi in fis)
                {
                    Size += fi.Length;
                }
                // Add subdirectory sizes.
                DirectoryInfo[] dis = d.GetDirectories();
                foreach (DirectoryInfo di in dis)
                {
                    Size += DirSize(di);
                }
            }
            catch (Exception e)
            {
                EventLog log = new EventLog();
                log.Source = "WHS BDBB Settings";
                log.WriteEntry(e.ToString(), EventLogEntryType.Warning);
            }
            return (Size);
        }

        private long GetWHSBackupDirSize()
        {
            return DirSize(new DirectoryInfo(m_WHSBackupFolder));
        }


        private void EnableDuplicateBackupFolderCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            m_WHSDuplicated = EnableWHSBackupsCheckbox.Checked;
            m_contentsChanged = true;
            services.EnableSettingsApply();
        }

        private void EnableBDBBBackupsCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            m_BDBBDuplicated = EnableBDBBBackupsCheckbox.Checked;
            m_contentsChanged = true;
            services.EnableSettingsApply();
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            // secret testing mode that lets me test without overwriting my real whs backups
            // press Ctrl+Backup to toggle test mode
            if (Control.ModifierKeys == Keys.Control)
            {
                // Each Ctrl+click flips test mode, which shows or hides the test-folder checkbox;
                // no backup starts on this click.
                if (!m_testModeEnabled)
                {
                    m_testModeEnabled = true;
                    UseTestDirCheckBox.Enabled = true;
                    UseTestDirCheckBox.Visible = true;
                }
                else
                {
                    m_testModeEnabled = false;
                    UseTestDirCheckBox.Enabled = false;
                    UseTestDirCheckBox.Visible = false;
                }
                return;
            }
            m_log.WriteEntry("BDBB backup begin.", EventLogEntryType.Information);
            // Set before the thread starts so a repaint during the backup does not rebuild the
            // list.
            m_backupRunning = true;
            // A cancel that came after the last file of the previous run is dropped here.
            m_cancelThread = false;
            m_workerThread = new Thread(new ThreadStart(DoBackup));
            ProgressBar.Value = 0;
            ProgressBar.Visible = true;
            ProgressLabel.Text = "Beginning backup...";
            ProgressLabel.Visible = true;
            CancelButton.Enabled = true;
            CancelButton.Visible = true;
            m_workerThread.Start();
            // Spins until the worker thread reports that it has started.
            do{}while (!m_workerThread.IsAlive);
        }

        /// <summary>
        /// Exports the registry key under a root "registry" element to an XML file; the file is
        /// closed even if the export throws. A missing key writes nothing and creates no file.
        /// </summary>
        private void BackupRegistry(string registrySource, string fileDestination)
        {
            if (Norsarix.xmlRegistry.keyExists(registrySource))
            {
                Norsarix.xmlWriter writer = new Norsarix.xmlWriter();
                Norsarix.xmlRegistry registryExporter = new Norsarix.xmlRegistry();
                writer.open(fileDestination);
                try
                {
                    Norsarix.xmlElement root = new Norsarix.xmlElement("registry");
                    root.write(writer, 1/*tabLevel*/, true/*writeName*/, true/*allowWrite*/);
                    registryExporter.saveAsXml(writer, false/*justSubKeys*/, registrySource, "");
                    root.writeClosingTag(writer, -1/*tabLevel*/, true/*writeName*/, true/*allowWrite*/);
                }
                finally
                {
                    writer.close();
                }
            }
        }

        /// <summary>
        /// Loads a file written by BackupRegistry back into the registry; errors propagate to
        /// DoRestore, which cancels the restore.
        /// </summary>
        private void RestoreRegistry(string fileSource)
        {
            Norsarix.xmlReader reader = new Norsarix.xmlReader();
            Norsarix.xmlRegistry registryImporter = new Norsarix.xmlRegistry();
            registryImporter.loadAsXml(reader, fileSource);
        }

        /// <summary>
        /// Runs on the worker thread. It reads the selection, sizes the source folder, confirms the
        /// destination and name with the user, stops the services, saves the client registry key
        /// and whs.reg into a "reg" subfolder, and then copies the top-level files of the source
        /// folder into the backup directory.
        /// </summary>
        private void DoBackup()
        {
            string size = "";
            // Invoke waits for the delegate to finish, so size is already set when the next line
            // reads it.
            RunOnTabThread(delegate
            {
                // grab the size of the backup if we're backing up an existing backup
                if (BackupsListView.SelectedItems.Count == 1)
                {
                    size = BackupsListView.SelectedItems[0].Group.Header;
                }
            });
            // Sized before the buttons are disabled, so this part of the work runs while they can
            // still be clicked.
            backupSize = GetWHSBackupDirSize();
            RunOnTabThread(delegate
            {
                BackupButton.Enabled = false;
                RestoreButton.Enabled = false;
                DeleteButton.Enabled = false;
                AddNetworkButton.Enabled = false;
            });
            ConfirmBackup f = new ConfirmBackup(m_backupTargets, backupSize, size);
            DialogResult res = f.ShowDialog();
            // Disposed at once: under Mono a dialog left to the finalizer after a message box was
            // shown over it brings the program down. Its public fields can still be read.
            f.Dispose();
            // Cancelling at the dialog goes through BackupEnd too; StartServices then finds
            // nothing stopped and only the buttons are re-enabled.
            if (res != DialogResult.OK)
            {
                RunOnTabThread(delegate { ProgressLabel.Text = "Backup canceled."; });
                DoCancel();
                BackupEnd();
                return;
            }
            string backupName = f.backupName;
            string backupPath = f.backupPath;

            if (!StopServices())
            {
                MessageBox.Show("Error stopping services, canceling backup!");
                BackupEnd();
                RunOnTabThread(delegate { ProgressLabel.Text = "Backup canceled."; });
                return;
            }
            UpdateProgress("Backup", 0);
            try
            {
                // CreateDirectory also creates the backup directory itself, which the file copies
                // below rely on. A failure in this block is reported but the file copy still goes
                // ahead.
                Directory.CreateDirectory(Path.Combine(backupPath, backupName, "reg"));
                BackupRegistry("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Windows Home Server\\Transport\\Clients", Path.Combine(backupPath, backupName, "reg", "BDBB_ClientRegistry.xml"));
                // Back up whs.reg as well, though we don't need it
                File.Copy(@"D:\folders\{378AE094-F4CA-4D9B-BDA5-649D6F738276}\whs.reg", Path.Combine(backupPath, backupName, "reg", "whs.reg"), true);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error backing up client registry information, continuing to back up files.");
                m_log.WriteEntry(ex.ToString(), EventLogEntryType.Error);
            }

            try
            {

                // Only top-level files are copied; subdirectories of the source folder are not
                // included.
                string[] arrFiles = Directory.GetFiles(m_WHSBackupFolder);
                int numFiles = arrFiles.Length;
                int filei = 0;
                foreach (string file in arrFiles)
                {
                    if (m_cancelThread)
                    {
                        try
                        {
                            // A cancelled backup removes the whole backup directory it started,
                            // including the reg folder.
                            Directory.Delete(Path.Combine(backupPath, backupName), true);
                        }
                        catch(Exception ex)
                        {
                            m_log.WriteEntry(ex.ToString(), EventLogEntryType.Warning);
                        }
                        DoCancel();
                        BackupEnd();
                        return;
                    }
                    // The percentage is taken before the copy, so with 4 files the bar shows 25,
                    // 50, 75 and 75 after the copies, then 100 after the loop. With no files the
                    // loop body never runs and nothing is divided.
                    int percent = (100*filei)/numFiles;
                    File.Copy(file, Path.Combine(backupPath, backupName, Path.GetFileName(file)), true);
                    UpdateProgress("Backup", percent);
                    filei++;
                }
                UpdateProgress("Backup", 100);
            }
            catch (Exception ex)
            {
                // A copy failure removes nothing, so the partial backup directory stays on the
                // target.
                MessageBox.Show("Error backing up files, canceling backup.");
                m_log.WriteEntry(ex.ToString(), EventLogEntryType.Error);
                DoCancel();
                RunOnTabThread(delegate { ProgressLabel.Text = "Backup canceled."; });
                BackupEnd();
                return;
            }
            BackupEnd();
            RunOnTabThread(delegate { ProgressLabel.Text = "Backup Complete"; });
        }

        /// <summary>
        /// Used for every ending of a backup, including cancel and failure. The label and flag
        /// updates run on the UI thread, while the services are started on the worker in between.
        /// </summary>
        private void BackupEnd()
        {
            m_log.WriteEntry("BDBB backup complete.", EventLogEntryType.Information);
            RunOnTabThread(delegate
            {
                CancelButton.Visible = false;
                ProgressBar.Visible = false;
            });
            StartServices();
            RunOnTabThread(delegate
            {
                BackupButton.Enabled = true;
                RestoreButton.Enabled = true;
                DeleteButton.Enabled = true;
                AddNetworkButton.Enabled = true;
                // Cleared on the UI thread just before Invalidate, so the repaint that follows
                // rebuilds the list with the new or removed backup.
                m_backupRunning = false;
                BackupsGroupBox.Invalidate();
            });
        }

        /// <summary>
        /// Runs on the worker thread. The selected row gives the backup name, and its group header
        /// picks the target. After confirmation and an optional registry restore, the current
        /// backup folder is emptied and the saved files are copied back into it.
        /// </summary>
        private void DoRestore()
        {
            RunOnTabThread(delegate
            {
                BackupButton.Enabled = false;
                RestoreButton.Enabled = false;
                DeleteButton.Enabled = false;
                AddNetworkButton.Enabled = false;
            });
            BackupTarget t = new BackupTarget();
            string backupname = "";
            string targetname = "";
            RunOnTabThread(delegate
            {
                backupname = BackupsListView.SelectedItems[0].SubItems[0].Text;
                targetname = BackupsListView.SelectedItems[0].Group.Header;
            });
            bool restoreRegistry = false;
            // Without a break, the last target whose label matches is used, which matters when two
            // targets share a label.
            foreach (BackupTarget target in m_backupTargets)
            {
                // The group header is the volume label followed by the free-space text, so a target
                // matches when the header starts with its label and the spaces that follow it.
                if (targetname.StartsWith(target.VolumeLabel + "        "))
                {
                    t = target;
                }
            }
            // A selected name that is not among the target's backups leaves the loop without any
            // dialog.
            foreach (Backup backup in t.GetBackups())
            {
                if (backup.Name == backupname)
                {
                    ConfirmRestore f = new ConfirmRestore(backupname, t.VolumeLabel);
                    DialogResult res = f.ShowDialog();
                    if (res != DialogResult.OK)
                    {
                        RunOnTabThread(delegate { ProgressLabel.Text = "Restore canceled."; });
                        RestoreEnd();
                        return;
                    }
                    // The registry restore is optional: any other result than OK copies files
                    // only.
                    ConfirmRegistryRestore fReg = new ConfirmRegistryRestore(services);
                    DialogResult resReg = fReg.ShowDialog();
                    if (resReg == DialogResult.OK)
                    {
                        restoreRegistry = true;
                    }

                    if (!StopServices())
                    {
                        MessageBox.Show("Error stopping services, canceling Restore!");
                        RestoreEnd();
                        RunOnTabThread(delegate { ProgressLabel.Text = "Restore canceled."; });
                        return;
                    }
                    UpdateProgress("Restore", 0);

                    if (restoreRegistry)
                    {
                        try
                        {
                            RestoreRegistry(Path.Combine(t.Path, backupname, "reg", "BDBB_ClientRegistry.xml"));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error restoring client registry information, canceling Restore.");
                            m_log.WriteEntry(ex.ToString(), EventLogEntryType.Error);
                            RestoreEnd();
                            RunOnTabThread(delegate { ProgressLabel.Text = "Restore canceled."; });
                            return;
                        }
                    }
                   
                    try
                    {
                        // The current files are deleted before any copy, so a later failure or
                        // cancel leaves the folder without its original files.
                        string[] arrFiles = Directory.GetFiles(m_WHSBackupFolder);
                        foreach (string file in arrFiles)
                        {
                            File.Delete(file);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Failed to delete current WHS backup, aborting Restore.");
                        m_log.WriteEntry(ex.ToString(), EventLogEntryType.Error);
                        RestoreEnd();
                        RunOnTabThread(delegate { ProgressLabel.Text = "Restore canceled."; });
                        return;
                    }
                    
                    try
                    {
                        

                        string[] arrFiles = Directory.GetFiles(Path.Combine(t.Path, backupname));
                        int numFiles = arrFiles.Length;
                        int filei = 0;
                        foreach (string file in arrFiles)
                        {
                            if (m_cancelThread)
                            {
                                try
                                {
                                    // A cancelled restore removes the files copied so far, leaving
                                    // the backup folder without top-level files.
                                    string[] arrFiles2 = Directory.GetFiles(m_WHSBackupFolder);
                                    foreach (string file2 in arrFiles2)
                                    {
                                        File.Delete(file2);
                                    }
                                }
                                catch(Exception ex)
                                {
                                    m_log.WriteEntry(ex.ToString(), EventLogEntryType.Warning);
                                }
                                DoCancel();
                                RestoreEnd();
                                RunOnTabThread(delegate { ProgressLabel.Text = "Restore canceled."; });
                                return;
                            }
                            // Computed before each copy, as in DoBackup: 2 files give 0 then 50,
                            // and 100 after the loop.
                            int percent = (100 * filei) / numFiles;
                            File.Copy(Path.Combine(t.Path, backupname, Path.GetFileName(file)), Path.Combine(m_WHSBackupFolder, Path.GetFileName(file)), true);
                            UpdateProgress("Restore", percent);
                            filei++;
                        }
                        UpdateProgress("Restore", 100);
                    }

                    catch(Exception ex)
                    {
                        MessageBox.Show("Error restoring files, the restore is incomplete.");
                        m_log.WriteEntry(ex.ToString(), EventLogEntryType.Error);
                        RestoreEnd();
                        RunOnTabThread(delegate { ProgressLabel.Text = "Restore failed."; });
                        return;
                    }
                    RestoreEnd();
                    RunOnTabThread(delegate { ProgressLabel.Text = "Restore Complete"; });
                    return;
                }
            }
        }
        /// <summary>
        /// The restore counterpart of BackupEnd, used on every exit after the confirm dialog.
        /// </summary>
        private void RestoreEnd()
        {
            m_log.WriteEntry("BDBB restore complete.", EventLogEntryType.Information);
            RunOnTabThread(delegate
            {
                CancelButton.Visible = false;
                ProgressBar.Visible = false;
            });
            StartServices();
            RunOnTabThread(delegate
            {
                BackupButton.Enabled = true;
                RestoreButton.Enabled = true;
                DeleteButton.Enabled = true;
                AddNetworkButton.Enabled = true;
                m_backupRunning = false;
                BackupsGroupBox.Invalidate();
            });
        }

        /// <summary>
        /// Clears the flag so the next operation does not see an old cancel; callers then set their
        /// own final label.
        /// </summary>
        private void DoCancel()
        {
            RunOnTabThread(delegate { ProgressLabel.Text = "Operation canceled"; });
            m_cancelThread = false;
        }

        /// <summary>
        /// Called from worker threads; percent must be within the progress bar's range, and both
        /// callers pass 0 to 100.
        /// </summary>
        private void UpdateProgress(string type, int percent)
        {
            RunOnTabThread(delegate
            {
                ProgressBar.Value = percent;
                ProgressLabel.Text = type + " " + percent + "% Complete";
            });
        }

        /// <summary>
        /// The worker threads read and change the tab's controls through this, on the thread that
        /// owns them, by way of the console's window. Once the console has closed the window that
        /// thread no longer takes them, so they run where they are and the work still ends.
        /// </summary>
        private void RunOnTabThread(MethodInvoker action)
        {
            // The window is checked rather than this control, since the tab's handle can remain
            // while the console window is gone.
            Control window = TopLevelControl;
            if (window != null && window.IsHandleCreated)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Runs on every repaint of the group box, so the disk query and the list rebuild repeat
        /// whenever the tab is drawn and no operation is running.
        /// </summary>
        private void BackupsGroupBox_Paint(object sender, PaintEventArgs e)
        {
            if (m_backupRunning)
            {
                return;
            }
            try
            {
                Array disks = pInfo.GetDiskInfo();
                int numDisksActual = 0;
                foreach (IDiskInfo disk in disks)
                {
                    // Failed and uninitialized disks are not counted, so two healthy disks are
                    // needed for the duplication checkboxes to show.
                    if (disk.Status == WHSDiskStatus.DISK_STATUS_FAILED || disk.Status == WHSDiskStatus.DISK_STATUS_NOT_INITIALIZED)
                    {
                        continue;
                    }
                    numDisksActual++;
                }
                if (numDisksActual >= 2)
                {
                    EnableBDBBBackupsCheckbox.Visible = true;
                    EnableWHSBackupsCheckbox.Visible = true;
                    DuplicationOptionsText.Visible = false;
                }
                else
                {
                    EnableBDBBBackupsCheckbox.Visible = false;
                    EnableWHSBackupsCheckbox.Visible = false;
                    DuplicationOptionsText.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error querying DiskInfo:\r\n " + ex.ToString());
            }
            BackupsListView.Items.Clear();
            BackupsListView.Groups.Clear();
            // After Clear nothing is selected, so Restore and Delete are disabled at each rebuild
            // until the user picks a row again.
            if (BackupsListView.SelectedItems.Count == 0 || m_backupRunning)
            {
                RestoreButton.Enabled = false;
                DeleteButton.Enabled = false;
            }
            m_backupTargets = GetAllBackupTargets();
            int b = 0;
            int l = 0;
            foreach (BackupTarget target in m_backupTargets)
            {
                // The header is the label, eight spaces, then whole GB of free space:
                // 5,000,000,000 bytes / 1048576 = 4768 MB, / 1024 = 4, giving "Server Storage
                // 4 GB free". DoRestore and DeleteButton_Click match on the label plus those
                // spaces.
                BackupsListView.Groups.Add(new ListViewGroup(target.VolumeLabel + "        " + (target.FreeSpace / 1048576 / 1024) + " GB free"));
                if (target.GetBackupCount() > 0)
                {
                    foreach (Backup backup in target.GetBackups())
                    {
                        // Whole GB with the remainder dropped, so a backup under 1 GB shows 0.
                        long size = backup.Size / 1048576 / 1024;
                        BackupsListView.Items.Add(new ListViewItem(new string[] { backup.Name, backup.Date, size.ToString() }));
                        // l and b track the item and group just added, because Add appends and the
                        // collections were cleared above.
                        BackupsListView.Items[l].Group = BackupsListView.Groups[b];
                        l++;
                    }
                }
                else
                {
                    // A target with no backups still gets a row so its group shows in the list.
                    BackupsListView.Items.Add(new ListViewItem(new string[] { m_noBackupFoundMessage, "", "" }));
                    BackupsListView.Items[l].Group = BackupsListView.Groups[b];
                    l++;
                }
                b++;
            }
        }

        /// <summary>
        /// Finds the target by group header and the backup by name, confirms, and then deletes the
        /// directory on the UI thread while DoDelete, started just before, waits and reports the
        /// result.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            string backupname = BackupsListView.SelectedItems[0].SubItems[0].Text;
            string targetname = BackupsListView.SelectedItems[0].Group.Header;
            foreach (BackupTarget target in m_backupTargets)
            {
                // As in DoRestore, a target matches when the header starts with its label and the
                // spaces that follow it.
                if (targetname.StartsWith(target.VolumeLabel + "        "))
                {
                    foreach(Backup backup in target.GetBackups())
                    {
                        if (backup.Name == backupname)
                        {
                            ConfirmDelete f = new ConfirmDelete(backupname, target.VolumeLabel);
                            DialogResult res = f.ShowDialog();
                            if (res != DialogResult.OK)
                            {
                                return;
                            }
                            // Set before the worker starts so repaints during the delete skip the
                            // rebuild.
                            m_backupRunning = true;
                            m_deletePath = Path.Combine(target.Path, backupname);
                            BackupButton.Enabled = false;
                            RestoreButton.Enabled = false;
                            DeleteButton.Enabled = false;
                            AddNetworkButton.Enabled = false;
                            m_workerThread = new Thread(new ThreadStart(DoDelete));
                            ProgressLabel.Text = "Deleting backup...";
                            ProgressLabel.Visible = true;
                            m_workerThread.Start();
                            do { } while (!m_workerThread.IsAlive);
                            try
                            {
                                // The delete runs here on the UI thread; the message box reports
                                // failures, and DoDelete shows the final label.
                                Directory.Delete(m_deletePath, true);
                            }
                            catch(Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The one-second sleep gives the UI thread time to start the delete. The FileSystemWatcher
        /// constructor throws ArgumentException when the directory no longer exists, which is taken
        /// as a finished delete.
        /// </summary>
        private void DoDelete()
        {
            Thread.Sleep(1000);
            try
            {
                using (FileSystemWatcher w = new FileSystemWatcher(m_deletePath))
                {
                    // A delete that has failed deletes nothing more, so the wait has a limit.
                    w.WaitForChanged(WatcherChangeTypes.Deleted, 1000);
                }
                // This runs on the UI thread once the delete there has returned, so it sees what
                // the delete left.
                RunOnTabThread(delegate { ProgressLabel.Text = Directory.Exists(m_deletePath) ? "Delete failed." : "Delete complete."; });
            }
            catch(ArgumentException)
            {
                RunOnTabThread(delegate { ProgressLabel.Text = "Delete complete."; });
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
                RunOnTabThread(delegate { ProgressLabel.Text = "Delete failed."; });
            }
            // Runs after every outcome, re-enabling the buttons and repainting to refresh the
            // list.
            RunOnTabThread(delegate
            {
                BackupButton.Enabled = true;
                RestoreButton.Enabled = true;
                DeleteButton.Enabled = true;
                AddNetworkButton.Enabled = true;
                m_backupRunning = false;
                BackupsGroupBox.Invalidate();
            });
        }

        /// <summary>
        /// Turns off both duplication flags, writes them, removes the Reliable value from the
        /// backup folder's attributes, and then removes the application folder; a registry failure
        /// is logged and the folder is still removed.
        /// </summary>
        private void DeleteAppFolderButton_Click(object sender, EventArgs e)
        {
            m_BDBBDuplicated = false;
            m_WHSDuplicated = false;
            SetAllValuesToRegistry();
            try
            {
                m_regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\00008086-058D-4C89-AB57-A7F909A47AB4\\attributes", true);
                m_regKey.DeleteValue("Reliable", true);
                m_regKey.Close();
            }
            catch (Exception e1)
            {
                m_log.WriteEntry(e1.ToString(), EventLogEntryType.Error);
            }
            pInfo.RemoveApplicationFolder(AppFolderGuid);
        }

        /// <summary>
        /// Restore uses the same progress controls, flags and spin-wait as a backup; DoRestore
        /// disables the buttons from the worker.
        /// </summary>
        private void RestoreButton_Click(object sender, EventArgs e)
        {
            m_log.WriteEntry("BDBB restore begin.", EventLogEntryType.Information);
            m_workerThread = new Thread(new ThreadStart(DoRestore));
            ProgressBar.Value = 0;
            ProgressBar.Visible = true;
            ProgressLabel.Text = "Beginning restore...";
            ProgressLabel.Visible = true;
            CancelButton.Enabled = true;
            CancelButton.Visible = true;
            m_backupRunning = true;
            m_cancelThread = false;
            m_workerThread.Start();
            do { } while (!m_workerThread.IsAlive);
        }

        private void BackupsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once an operation has finished, selecting a row hides the last status message.
            if (ProgressLabel.Visible && !m_backupRunning)
            {
                ProgressLabel.Visible = false;
            }
            if (BackupsListView.SelectedItems.Count == 0 || m_backupRunning || BackupsListView.SelectedItems[0].SubItems[0].Text == m_noBackupFoundMessage)
            {
                DeleteButton.Enabled = false;
                RestoreButton.Enabled = false;
                return;
            }
            DeleteButton.Enabled = true;
            RestoreButton.Enabled = true;
        }

        /// <summary>
        /// Refresh paints the label at once, since the click handler holds the UI thread. The
        /// worker sees the flag only before its next file, so the file being copied finishes first.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            ProgressLabel.Text = "Canceling, please wait...";
            ProgressLabel.Refresh();
            CancelButton.Enabled = false;
            m_cancelThread = true;
        }

        /// <summary>
        /// Shows one message box for each disk and each volume the server reports.
        /// </summary>
        private void DebugButton_Click(object sender, EventArgs e)
        {
            Array disks = pInfo.GetDiskInfo();
            foreach (IDiskInfo disk in disks)
            {
                MessageBox.Show("Disk " + disk.DevicePath + " : " + disk.SystemName + " : " + disk.Status + " : " + disk.Size);
            }
            Array vols = pInfo.GetVolumeInfo();
            foreach (IVolumeInfo vol in vols)
            {
                MessageBox.Show("Vol " + vol.Path + " : " + vol.Size + " : " + vol.UsedSpace);
            }
        }

        /// <summary>
        /// Checking the box uses the BDBB share as the source folder if it exists; otherwise it
        /// reverts the path and unchecks the box, which raises this handler again and takes the
        /// else branch.
        /// </summary>
        private void UseTestDirCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (UseTestDirCheckBox.Checked)
            {
                if (Directory.Exists("D:\\shares\\BDBB"))
                {
                    m_WHSBackupFolder = "D:\\shares\\BDBB";
                }
                else
                {
                    MessageBox.Show("You must first create a share named BDBB in order to use this option.");
                    m_WHSBackupFolder = "D:\\folders\\{00008086-058D-4C89-AB57-A7F909A47AB4}";
                    UseTestDirCheckBox.Checked = false;
                }
            }
            else
            {
                m_WHSBackupFolder = "D:\\folders\\{00008086-058D-4C89-AB57-A7F909A47AB4}";
            }
        }

        /// <summary>
        /// The dialog is disposed before its path field is read. A share whose path already matches
        /// a target's Name is ignored, and a new one starts with 0 free space until
        /// GetAllBackupTargets calls Update.
        /// </summary>
        private void AddNetworkButton_Click(object sender, EventArgs e)
        {
            AddNetworkTarget f = new AddNetworkTarget();
            DialogResult res = f.ShowDialog();
            f.Dispose();
            if (res != DialogResult.OK)
            {
                return;
            }
            foreach (BackupTarget t in m_networkBackupTargets)
            {
                if (t.Name == f.path)
                {
                    return;
                }
            }
            m_networkBackupTargets.Add(new BackupTarget(f.path, Path.Combine(f.path, "BDBB"), f.path, 0L, "network"));
        }

        /// <summary>
        /// Disposes the components container, which holds the tooltip; the other controls are
        /// disposed as children by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and wires their events; the group box Paint event
        /// drives the list rebuild, and the test-folder checkbox starts hidden and disabled until
        /// test mode is toggled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.EnableWHSBackupsCheckbox = new PropertyPageCheckBox();
            this.EnableBDBBBackupsCheckbox = new PropertyPageCheckBox();
            this.OptionsLabel = new WizardPageBoldLabel();
            this.line1 = new Line();
            this.BackupButton = new QButton();
            this.DeleteButton = new QButton();
            this.BackupsGroupBox = new PropertyPageGroupBox();
            this.BackupsListView = new ListView();
            this.DirName = new ColumnHeader();
            this.CreateDate = new ColumnHeader();
            this.DirSizeHeader = new ColumnHeader();
            this.AddNetworkButton = new QButton();
            this.UseTestDirCheckBox = new PropertyPageCheckBox();
            this.RestoreButton = new QButton();
            this.ProgressBar = new StandardProgressBar();
            this.ProgressLabel = new WizardPageFieldLabel();
            this.CancelButton = new QButton();
            this.toolTip1 = new ToolTip(this.components);
            this.DuplicationOptionsText = new WizardPageFieldLabel();
            this.BackupsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // EnableWHSBackupsCheckbox
            // 
            this.EnableWHSBackupsCheckbox.AutoSize = true;
            this.EnableWHSBackupsCheckbox.BackColor = Color.Transparent;
            this.EnableWHSBackupsCheckbox.FlatAppearance.BorderSize = 0;
            this.EnableWHSBackupsCheckbox.FlatStyle = FlatStyle.Flat;
            this.EnableWHSBackupsCheckbox.Font = new Font("Tahoma", 8F);
            this.EnableWHSBackupsCheckbox.ForeColor = Color.FromArgb(17, 42, 74);
            this.EnableWHSBackupsCheckbox.Location = new Point(96, 369);
            this.EnableWHSBackupsCheckbox.Name = "EnableWHSBackupsCheckbox";
            this.EnableWHSBackupsCheckbox.Size = new Size(195, 17);
            this.EnableWHSBackupsCheckbox.TabIndex = 5;
            this.EnableWHSBackupsCheckbox.Text = "Enable Duplication for WHS Backups";
            this.toolTip1.SetToolTip(this.EnableWHSBackupsCheckbox, "Enable duplication for the WHS backup database (unsupported)");
            this.EnableWHSBackupsCheckbox.UseVisualStyleBackColor = true;
            this.EnableWHSBackupsCheckbox.CheckedChanged += new EventHandler(this.EnableDuplicateBackupFolderCheckbox_CheckedChanged);
            // 
            // EnableBDBBBackupsCheckbox
            // 
            this.EnableBDBBBackupsCheckbox.AutoSize = true;
            this.EnableBDBBBackupsCheckbox.BackColor = Color.Transparent;
            this.EnableBDBBBackupsCheckbox.FlatAppearance.BorderSize = 0;
            this.EnableBDBBBackupsCheckbox.FlatStyle = FlatStyle.Flat;
            this.EnableBDBBBackupsCheckbox.Font = new Font("Tahoma", 8F);
            this.EnableBDBBBackupsCheckbox.ForeColor = Color.FromArgb(17, 42, 74);
            this.EnableBDBBBackupsCheckbox.Location = new Point(96, 392);
            this.EnableBDBBBackupsCheckbox.Name = "EnableBDBBBackupsCheckbox";
            this.EnableBDBBBackupsCheckbox.Size = new Size(197, 17);
            this.EnableBDBBBackupsCheckbox.TabIndex = 6;
            this.EnableBDBBBackupsCheckbox.Text = "Enable Duplication for BDBB Backups";
            this.toolTip1.SetToolTip(this.EnableBDBBBackupsCheckbox, "Enable duplication of the backups in Server Storage (unsupported)");
            this.EnableBDBBBackupsCheckbox.UseVisualStyleBackColor = true;
            this.EnableBDBBBackupsCheckbox.CheckedChanged += new EventHandler(this.EnableBDBBBackupsCheckbox_CheckedChanged);
            // 
            // OptionsLabel
            // 
            this.OptionsLabel.AutoSize = true;
            this.OptionsLabel.BackColor = Color.Transparent;
            this.OptionsLabel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.OptionsLabel.ForeColor = Color.FromArgb(17, 42, 74);
            this.OptionsLabel.Location = new Point(2, 355);
            this.OptionsLabel.Name = "OptionsLabel";
            this.OptionsLabel.Size = new Size(116, 13);
            this.OptionsLabel.TabIndex = 25;
            this.OptionsLabel.Text = "Duplication Options";
            this.OptionsLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // line1
            // 
            this.line1.Anchor = AnchorStyles.Right;
            this.line1.BackColor = Color.FromArgb(190, 213, 232);
            this.line1.Color = Color.FromArgb(190, 213, 232);
            this.line1.Location = new Point(117, 362);
            this.line1.Name = "line1";
            this.line1.Size = new Size(275, 1);
            this.line1.TabIndex = 12;
            // 
            // BackupButton
            // 
            this.BackupButton.AutoSize = true;
            this.BackupButton.BackColor = Color.Transparent;
            this.BackupButton.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.BackupButton.FlatAppearance.BorderSize = 0;
            this.BackupButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BackupButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BackupButton.FlatStyle = FlatStyle.Flat;
            this.BackupButton.Font = new Font("Tahoma", 8F);
            this.BackupButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.BackupButton.IsHovered = false;
            this.BackupButton.IsPressed = false;
            this.BackupButton.Location = new Point(26, 261);
            this.BackupButton.Margins = 0;
            this.BackupButton.MaximumSize = new Size(360, 21);
            this.BackupButton.MinimumSize = new Size(72, 21);
            this.BackupButton.Name = "BackupButton";
            this.BackupButton.Size = new Size(72, 21);
            this.BackupButton.TabIndex = 1;
            this.BackupButton.Text = "Backup";
            this.toolTip1.SetToolTip(this.BackupButton, "Create a backup of the WHS Backup Database");
            this.BackupButton.UseVisualStyleBackColor = true;
            this.BackupButton.Click += new EventHandler(this.BackupButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.BackColor = Color.Transparent;
            this.DeleteButton.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.DeleteButton.FlatAppearance.BorderSize = 0;
            this.DeleteButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.DeleteButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.DeleteButton.FlatStyle = FlatStyle.Flat;
            this.DeleteButton.Font = new Font("Tahoma", 8F);
            this.DeleteButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.DeleteButton.IsHovered = false;
            this.DeleteButton.IsPressed = false;
            this.DeleteButton.Location = new Point(178, 261);
            this.DeleteButton.Margins = 0;
            this.DeleteButton.MaximumSize = new Size(360, 21);
            this.DeleteButton.MinimumSize = new Size(72, 21);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(72, 21);
            this.DeleteButton.TabIndex = 3;
            this.DeleteButton.Text = "Delete";
            this.toolTip1.SetToolTip(this.DeleteButton, "Delete a backup of the WHS backup database");
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // BackupsGroupBox
            // 
            this.BackupsGroupBox.BackColor = Color.Transparent;
            this.BackupsGroupBox.Controls.Add(this.BackupsListView);
            this.BackupsGroupBox.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.BackupsGroupBox.ForeColor = Color.FromArgb(0, 0, 0);
            this.BackupsGroupBox.Location = new Point(6, 0);
            this.BackupsGroupBox.Name = "BackupsGroupBox";
            this.BackupsGroupBox.Size = new Size(384, 352);
            this.BackupsGroupBox.TabIndex = 24;
            this.BackupsGroupBox.TabStop = false;
            this.BackupsGroupBox.Text = "Backups";
            this.BackupsGroupBox.Paint += new PaintEventHandler(this.BackupsGroupBox_Paint);
            // 
            // BackupsListView
            // 
            this.BackupsListView.Activation = ItemActivation.OneClick;
            this.BackupsListView.BorderStyle = BorderStyle.FixedSingle;
            this.BackupsListView.Columns.AddRange(new ColumnHeader[] {
            this.DirName,
            this.CreateDate,
            this.DirSizeHeader});
            this.BackupsListView.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BackupsListView.FullRowSelect = true;
            this.BackupsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.BackupsListView.HideSelection = false;
            this.BackupsListView.Location = new Point(6, 15);
            this.BackupsListView.MultiSelect = false;
            this.BackupsListView.Name = "BackupsListView";
            this.BackupsListView.Size = new Size(372, 240);
            this.BackupsListView.TabIndex = 30;
            this.BackupsListView.UseCompatibleStateImageBehavior = false;
            this.BackupsListView.View = View.Details;
            this.BackupsListView.SelectedIndexChanged += new EventHandler(this.BackupsListView_SelectedIndexChanged);
            // 
            // DirName
            // 
            this.DirName.Text = "Name";
            this.DirName.Width = 146;
            // 
            // CreateDate
            // 
            this.CreateDate.Text = "Date";
            this.CreateDate.Width = 138;
            // 
            // DirSizeHeader
            // 
            this.DirSizeHeader.Text = "Size (GB)";
            this.DirSizeHeader.Width = 65;
            // 
            // AddNetworkButton
            // 
            this.AddNetworkButton.AutoSize = true;
            this.AddNetworkButton.BackColor = Color.Transparent;
            this.AddNetworkButton.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.AddNetworkButton.FlatAppearance.BorderSize = 0;
            this.AddNetworkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.AddNetworkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.AddNetworkButton.FlatStyle = FlatStyle.Flat;
            this.AddNetworkButton.Font = new Font("Tahoma", 8F);
            this.AddNetworkButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.AddNetworkButton.IsHovered = false;
            this.AddNetworkButton.IsPressed = false;
            this.AddNetworkButton.Location = new Point(254, 261);
            this.AddNetworkButton.Margins = 0;
            this.AddNetworkButton.MaximumSize = new Size(360, 21);
            this.AddNetworkButton.MinimumSize = new Size(72, 21);
            this.AddNetworkButton.Name = "AddNetworkButton";
            this.AddNetworkButton.Size = new Size(110, 21);
            this.AddNetworkButton.TabIndex = 4;
            this.AddNetworkButton.Text = "Add Network Share";
            this.toolTip1.SetToolTip(this.AddNetworkButton, "Add a new network storage location");
            this.AddNetworkButton.UseVisualStyleBackColor = true;
            this.AddNetworkButton.Click += new EventHandler(this.AddNetworkButton_Click);
            // 
            // UseTestDirCheckBox
            // 
            this.UseTestDirCheckBox.AutoSize = true;
            this.UseTestDirCheckBox.BackColor = Color.Transparent;
            this.UseTestDirCheckBox.Enabled = false;
            this.UseTestDirCheckBox.FlatAppearance.BorderSize = 0;
            this.UseTestDirCheckBox.FlatStyle = FlatStyle.Flat;
            this.UseTestDirCheckBox.Font = new Font("Tahoma", 8F);
            this.UseTestDirCheckBox.ForeColor = Color.FromArgb(17, 42, 74);
            this.UseTestDirCheckBox.Location = new Point(12, 391);
            this.UseTestDirCheckBox.Name = "UseTestDirCheckBox";
            this.UseTestDirCheckBox.Size = new Size(81, 17);
            this.UseTestDirCheckBox.TabIndex = 18;
            this.UseTestDirCheckBox.Text = "Use Test Dir";
            this.UseTestDirCheckBox.UseVisualStyleBackColor = true;
            this.UseTestDirCheckBox.Visible = false;
            this.UseTestDirCheckBox.CheckedChanged += new EventHandler(this.UseTestDirCheckBox_CheckedChanged);
            // 
            // RestoreButton
            // 
            this.RestoreButton.AutoSize = true;
            this.RestoreButton.BackColor = Color.Transparent;
            this.RestoreButton.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.RestoreButton.FlatAppearance.BorderSize = 0;
            this.RestoreButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.RestoreButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.RestoreButton.FlatStyle = FlatStyle.Flat;
            this.RestoreButton.Font = new Font("Tahoma", 8F);
            this.RestoreButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.RestoreButton.IsHovered = false;
            this.RestoreButton.IsPressed = false;
            this.RestoreButton.Location = new Point(102, 261);
            this.RestoreButton.Margins = 0;
            this.RestoreButton.MaximumSize = new Size(360, 21);
            this.RestoreButton.MinimumSize = new Size(72, 21);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new Size(72, 21);
            this.RestoreButton.TabIndex = 2;
            this.RestoreButton.Text = "Restore";
            this.toolTip1.SetToolTip(this.RestoreButton, "Restore a previously created Backup of the WHS database");
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new EventHandler(this.RestoreButton_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.BackColor = Color.FromArgb(255, 255, 255);
            this.ProgressBar.ForeColor = Color.FromArgb(52, 155, 49);
            this.ProgressBar.Location = new Point(45, 306);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new Size(300, 14);
            this.ProgressBar.Step = 1;
            this.ProgressBar.Style = ProgressBarStyle.Continuous;
            this.ProgressBar.TabIndex = 13;
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.BackColor = Color.Transparent;
            this.ProgressLabel.Font = new Font("Tahoma", 8F);
            this.ProgressLabel.ForeColor = Color.FromArgb(17, 42, 74);
            this.ProgressLabel.Location = new Point(120, 288);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new Size(150, 13);
            this.ProgressLabel.TabIndex = 14;
            this.ProgressLabel.Text = "Backup 100% Complete";
            this.ProgressLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.ProgressLabel.UseMnemonic = false;
            // 
            // CancelButton
            // 
            this.CancelButton.AutoSize = true;
            this.CancelButton.BackColor = Color.Transparent;
            this.CancelButton.DisabledForeColor = Color.FromArgb(153, 153, 153);
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.CancelButton.FlatStyle = FlatStyle.Flat;
            this.CancelButton.Font = new Font("Tahoma", 8F);
            this.CancelButton.ForeColor = Color.FromArgb(0, 0, 0);
            this.CancelButton.IsHovered = false;
            this.CancelButton.IsPressed = false;
            this.CancelButton.Location = new Point(159, 326);
            this.CancelButton.Margins = 0;
            this.CancelButton.MaximumSize = new Size(360, 21);
            this.CancelButton.MinimumSize = new Size(72, 21);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new Size(72, 21);
            this.CancelButton.TabIndex = 15;
            this.CancelButton.Text = "Cancel";
            this.toolTip1.SetToolTip(this.CancelButton, "Cancel the current operation");
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // DuplicationOptionsText
            // 
            this.DuplicationOptionsText.AutoSize = true;
            this.DuplicationOptionsText.BackColor = Color.Transparent;
            this.DuplicationOptionsText.Font = new Font("Tahoma", 8F);
            this.DuplicationOptionsText.ForeColor = Color.FromArgb(17, 42, 74);
            this.DuplicationOptionsText.Location = new Point(41, 371);
            this.DuplicationOptionsText.Name = "DuplicationOptionsText";
            this.DuplicationOptionsText.Size = new Size(308, 13);
            this.DuplicationOptionsText.TabIndex = 26;
            this.DuplicationOptionsText.Text = "Duplication Options require more than one Storage Hard Drive.";
            this.DuplicationOptionsText.TextAlign = ContentAlignment.MiddleLeft;
            this.DuplicationOptionsText.UseMnemonic = false;
            this.DuplicationOptionsText.Visible = false;
            // 
            // HomeServerSettingsExtender
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.DuplicationOptionsText);
            this.Controls.Add(this.RestoreButton);
            this.Controls.Add(this.BackupButton);
            this.Controls.Add(this.AddNetworkButton);
            this.Controls.Add(this.UseTestDirCheckBox);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.ProgressLabel);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.EnableBDBBBackupsCheckbox);
            this.Controls.Add(this.OptionsLabel);
            this.Controls.Add(this.EnableWHSBackupsCheckbox);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.BackupsGroupBox);
            this.Name = "HomeServerSettingsExtender";
            this.Size = new Size(390, 410);
            this.Load += new EventHandler(this.HomeServerSettingsExtender_Load);
            this.BackupsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
