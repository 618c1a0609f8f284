/*
 * Asks whether to restore the client registry keys that belong to a backup. The caller reads
 * DialogResult, which this code sets to OK only through the Yes button.
 */
using Microsoft.HomeServer.Extensibility;
using System;
using System.Windows.Forms;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public partial class ConfirmRegistryRestore : Form
    {
        IConsoleServices services;

        public ConfirmRegistryRestore(IConsoleServices consoleServices)
        {
            services = consoleServices;
            InitializeComponent();
        }

        private void ConfirmRegistryRestoreButton_Click( object sender, EventArgs e )
        {
            // Setting OK before Close is what tells the caller to go ahead.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelRegistryRestoreButton_Click( object sender, EventArgs e )
        {
            // The designer gives this button DialogResult.Cancel, so the result is already Cancel
            // here. Escape reaches it too through CancelButton.
            this.Close();
        }
        private void linkLabel1_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Opens the address the designer stored in the link's Tag, using the console services
            // passed to the constructor.
            services.OpenUrl( linkLabel1.Tag.ToString() );
        }
    }
}
