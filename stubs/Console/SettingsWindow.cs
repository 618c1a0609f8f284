// Stand-in for the console's settings window and the services it hands a tab: OK commits and
// closes, Cancel closes, Apply commits, Help asks the tab for its help.
using System;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;

namespace HomeServerConsole
{
    public partial class SettingsWindow : Form, IConsoleServices
    {
        private ISettingsTab m_tab;

        public SettingsWindow()
        {
            InitializeComponent();
        }

        public void AddTab(ISettingsTab tab)
        {
            m_tab = tab;
            this.Text = tab.TabText;
            this.TabImages.Images.Add(tab.TabImage);
            TabPage page = new TabPage(tab.TabText);
            page.ImageIndex = this.TabImages.Images.Count - 1;
            page.Controls.Add(tab.TabControl);
            this.SettingsTabs.TabPages.Add(page);
        }

        public void EnableSettingsApply()
        {
            this.ApplyButton.Enabled = true;
        }

        public void OpenUrl(string url)
        {
            Console.WriteLine("Open " + url);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            m_tab.Commit();
            this.Close();
        }

        private void CancelSettingsButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            m_tab.Commit();
            this.ApplyButton.Enabled = false;
        }

        private void HelpSettingsButton_Click(object sender, EventArgs e)
        {
            m_tab.GetHelp();
        }
    }
}
