using Microsoft.HomeServer.Extensibility;
using System;
using System.Windows.Forms;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public partial class Help : Form
    {
        IConsoleServices services;

        public Help(IConsoleServices consoleServices)
        {
            services = consoleServices;
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The help address is the designer-set Tag of linkLabel1, as in ConfirmRegistryRestore.
            services.OpenUrl(linkLabel1.Tag.ToString());
        }
    }
}
