/*
 * Restore confirmation dialog showing the given directory and target; Restore sets DialogResult to
 * OK, while Cancel or Escape close with Cancel through the designer settings.
 */
using System;
using System.Windows.Forms;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public partial class ConfirmRestore : Form
    {
        public ConfirmRestore(string dir, string label)
        {
            InitializeComponent();
            this.RestoreDirLabel.Text = dir;
            this.BackupTargetLabel.Text = label;
        }

        private void ConfirmRestoreButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
