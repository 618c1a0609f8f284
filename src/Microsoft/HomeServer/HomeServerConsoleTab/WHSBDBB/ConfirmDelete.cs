using System;
using System.Windows.Forms;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public partial class ConfirmDelete : Form
    {
        public ConfirmDelete(string dir, string label)
        {
            InitializeComponent();
            // Shows dir and label as passed in; the caller reads the answer from DialogResult,
            // which is OK only via the Delete button.
            this.DeleteDirLabel.Text = dir;
            this.BackupTargetLabel.Text = label;
        }

        private void ConfirmDeleteButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
