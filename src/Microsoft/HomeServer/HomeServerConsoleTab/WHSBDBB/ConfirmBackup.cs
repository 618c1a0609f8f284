/*
 * Collects a backup target and name for copying the backup database. The constructor lists each
 * target with its free space in the combo box and preselects one; the Backup click checks the
 * choice and, only if every check passes, fills backupName and backupPath and closes with
 * DialogResult.OK, which callers should test before reading them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public partial class ConfirmBackup : Form
    {
        public string backupName;
        public string backupPath;

        /// <summary>
        /// Combo item i stands for m_targets[i], because items are added in list order; the click
        /// handler relies on this.
        /// </summary>
        private List<BackupTarget> m_targets;
        private long m_backupSize;

        public ConfirmBackup(List<BackupTarget> targets, long backupSize, string selectedTarget)
        {
            InitializeComponent();
            m_targets = targets;
            m_backupSize = backupSize;
            // Integer division truncates, so 5,000,000 bytes shows as 4 MB.
            this.BackupSizeLabel.Text = "Size to copy: " + (backupSize / 1048576) + " MB";
            foreach (BackupTarget target in targets)
            {
                // Free space is shown in whole GB, truncated: 3,221,225,472 bytes / 1048576 =
                // 3072, / 1024 = 3.
                this.BackupTargetComboBox.Items.Add(target.VolumeLabel + "        " + (target.FreeSpace / 1048576 / 1024) + " GB free");
                // The selected row's group header starts with the target's label; as in DoRestore,
                // the target whose label and spaces start it is preselected.
                if (selectedTarget.StartsWith(target.VolumeLabel + "        "))
                {
                    // A later match overwrites an earlier one, so the last matching target stays
                    // selected.
                    this.BackupTargetComboBox.SelectedIndex = this.BackupTargetComboBox.Items.Count - 1;
                }
            }
            // With an empty list nothing is selected, and the click handler reports that.
            if (this.BackupTargetComboBox.SelectedIndex < 0 && targets.Count > 0)
            {
                this.BackupTargetComboBox.SelectedIndex = 0;
            }
            this.BackupNameTextbox.Text = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
        }

        private void ConfirmBackupButton_Click(object sender, EventArgs e)
        {
            string name = this.BackupNameTextbox.Text;
            // The first failed check shows a message and leaves the dialog open.
            if (this.BackupTargetComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a backup target.");
                return;
            }
            BackupTarget target = m_targets[this.BackupTargetComboBox.SelectedIndex];
            if (name == "")
            {
                MessageBox.Show("Please enter a name for the backup.");
                return;
            }
            if (target.GetBackup(name, target.Path) != null)
            {
                MessageBox.Show("A backup named " + name + " already exists on " + target.VolumeLabel + ".");
                return;
            }
            if (target.FreeSpace < m_backupSize)
            {
                MessageBox.Show("There is not enough free space on " + target.VolumeLabel + " for this backup.");
                return;
            }
            backupName = name;
            backupPath = target.Path;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
