// Stand-in for the console's settings window: its layout.
namespace HomeServerConsole
{
    partial class SettingsWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SettingsTabs = new System.Windows.Forms.TabControl();
            this.TabImages = new System.Windows.Forms.ImageList(this.components);
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelSettingsButton = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.HelpSettingsButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SettingsTabs
            // 
            this.SettingsTabs.ImageList = this.TabImages;
            this.SettingsTabs.Location = new System.Drawing.Point(8, 8);
            this.SettingsTabs.Name = "SettingsTabs";
            this.SettingsTabs.Size = new System.Drawing.Size(464, 540);
            this.SettingsTabs.TabIndex = 0;
            // 
            // TabImages
            // 
            this.TabImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.TabImages.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(154, 556);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelSettingsButton
            // 
            this.CancelSettingsButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSettingsButton.Location = new System.Drawing.Point(235, 556);
            this.CancelSettingsButton.Name = "CancelSettingsButton";
            this.CancelSettingsButton.Size = new System.Drawing.Size(75, 23);
            this.CancelSettingsButton.TabIndex = 2;
            this.CancelSettingsButton.Text = "Cancel";
            this.CancelSettingsButton.Click += new System.EventHandler(this.CancelSettingsButton_Click);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Enabled = false;
            this.ApplyButton.Location = new System.Drawing.Point(316, 556);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(75, 23);
            this.ApplyButton.TabIndex = 3;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // HelpSettingsButton
            // 
            this.HelpSettingsButton.Location = new System.Drawing.Point(397, 556);
            this.HelpSettingsButton.Name = "HelpSettingsButton";
            this.HelpSettingsButton.Size = new System.Drawing.Size(75, 23);
            this.HelpSettingsButton.TabIndex = 4;
            this.HelpSettingsButton.Text = "Help";
            this.HelpSettingsButton.Click += new System.EventHandler(this.HelpSettingsButton_Click);
            // 
            // SettingsWindow
            // 
            this.AcceptButton = this.OKButton;
            this.CancelButton = this.CancelSettingsButton;
            this.ClientSize = new System.Drawing.Size(480, 587);
            this.Controls.Add(this.HelpSettingsButton);
            this.Controls.Add(this.ApplyButton);
            this.Controls.Add(this.CancelSettingsButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.SettingsTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SettingsWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl SettingsTabs;
        private System.Windows.Forms.ImageList TabImages;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelSettingsButton;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Button HelpSettingsButton;
    }
}
