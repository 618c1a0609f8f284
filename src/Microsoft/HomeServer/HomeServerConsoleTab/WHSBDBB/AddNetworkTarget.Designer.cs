namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    partial class AddNetworkTarget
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
            this.NetworkOKButton = new Microsoft.HomeServer.Controls.QButton();
            this.NetworkCancelButton = new Microsoft.HomeServer.Controls.QButton();
            this.NetworkUsernameTextbox = new Microsoft.HomeServer.Controls.WizardPageTextBox();
            this.NetworkPasswordTextbox = new Microsoft.HomeServer.Controls.WizardPageTextBox();
            this.NetworkLocationTextbox = new Microsoft.HomeServer.Controls.WizardPageTextBox();
            this.wizardPageBoldLabel1 = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.NetworkUsernameLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.NetworkPasswordLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.NetworkLocationLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.SuspendLayout();
            // 
            // NetworkOKButton
            // 
            this.NetworkOKButton.AutoSize = true;
            this.NetworkOKButton.BackColor = System.Drawing.Color.Transparent;
            this.NetworkOKButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.NetworkOKButton.FlatAppearance.BorderSize = 0;
            this.NetworkOKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.NetworkOKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.NetworkOKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NetworkOKButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkOKButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.NetworkOKButton.IsHovered = false;
            this.NetworkOKButton.IsPressed = false;
            this.NetworkOKButton.Location = new System.Drawing.Point(74, 127);
            this.NetworkOKButton.Margins = 0;
            this.NetworkOKButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.NetworkOKButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.NetworkOKButton.Name = "NetworkOKButton";
            this.NetworkOKButton.Size = new System.Drawing.Size(72, 21);
            this.NetworkOKButton.TabIndex = 3;
            this.NetworkOKButton.Text = "Connect";
            this.NetworkOKButton.UseVisualStyleBackColor = true;
            this.NetworkOKButton.Click += new System.EventHandler(this.NetworkOKButton_Click);
            // 
            // NetworkCancelButton
            // 
            this.NetworkCancelButton.AutoSize = true;
            this.NetworkCancelButton.BackColor = System.Drawing.Color.Transparent;
            this.NetworkCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.NetworkCancelButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.NetworkCancelButton.FlatAppearance.BorderSize = 0;
            this.NetworkCancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.NetworkCancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.NetworkCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NetworkCancelButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkCancelButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.NetworkCancelButton.IsHovered = false;
            this.NetworkCancelButton.IsPressed = false;
            this.NetworkCancelButton.Location = new System.Drawing.Point(152, 127);
            this.NetworkCancelButton.Margins = 0;
            this.NetworkCancelButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.NetworkCancelButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.NetworkCancelButton.Name = "NetworkCancelButton";
            this.NetworkCancelButton.Size = new System.Drawing.Size(72, 21);
            this.NetworkCancelButton.TabIndex = 4;
            this.NetworkCancelButton.Text = "Cancel";
            this.NetworkCancelButton.UseVisualStyleBackColor = true;
            this.NetworkCancelButton.Click += new System.EventHandler(this.NetworkCancelButton_Click);
            // 
            // NetworkUsernameTextbox
            // 
            this.NetworkUsernameTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NetworkUsernameTextbox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkUsernameTextbox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.NetworkUsernameTextbox.Location = new System.Drawing.Point(100, 75);
            this.NetworkUsernameTextbox.Name = "NetworkUsernameTextbox";
            this.NetworkUsernameTextbox.Size = new System.Drawing.Size(160, 20);
            this.NetworkUsernameTextbox.TabIndex = 1;
            // 
            // NetworkPasswordTextbox
            // 
            this.NetworkPasswordTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NetworkPasswordTextbox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkPasswordTextbox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.NetworkPasswordTextbox.Location = new System.Drawing.Point(100, 101);
            this.NetworkPasswordTextbox.Name = "NetworkPasswordTextbox";
            this.NetworkPasswordTextbox.Size = new System.Drawing.Size(160, 20);
            this.NetworkPasswordTextbox.TabIndex = 2;
            this.NetworkPasswordTextbox.UseSystemPasswordChar = true;
            // 
            // NetworkLocationTextbox
            // 
            this.NetworkLocationTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NetworkLocationTextbox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkLocationTextbox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.NetworkLocationTextbox.Location = new System.Drawing.Point(23, 49);
            this.NetworkLocationTextbox.Name = "NetworkLocationTextbox";
            this.NetworkLocationTextbox.Size = new System.Drawing.Size(250, 20);
            this.NetworkLocationTextbox.TabIndex = 0;
            this.NetworkLocationTextbox.Text = "\\\\server\\share";
            // 
            // wizardPageBoldLabel1
            // 
            this.wizardPageBoldLabel1.AutoSize = true;
            this.wizardPageBoldLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPageBoldLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.wizardPageBoldLabel1.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.wizardPageBoldLabel1.Location = new System.Drawing.Point(46, 10);
            this.wizardPageBoldLabel1.Name = "wizardPageBoldLabel1";
            this.wizardPageBoldLabel1.Size = new System.Drawing.Size(206, 13);
            this.wizardPageBoldLabel1.TabIndex = 25;
            this.wizardPageBoldLabel1.Text = "Configure Network Backup Location";
            this.wizardPageBoldLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NetworkUsernameLabel
            // 
            this.NetworkUsernameLabel.AutoSize = true;
            this.NetworkUsernameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NetworkUsernameLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkUsernameLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.NetworkUsernameLabel.Location = new System.Drawing.Point(39, 77);
            this.NetworkUsernameLabel.Name = "NetworkUsernameLabel";
            this.NetworkUsernameLabel.Size = new System.Drawing.Size(55, 13);
            this.NetworkUsernameLabel.TabIndex = 6;
            this.NetworkUsernameLabel.Text = "Username";
            this.NetworkUsernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NetworkUsernameLabel.UseMnemonic = false;
            // 
            // NetworkPasswordLabel
            // 
            this.NetworkPasswordLabel.AutoSize = true;
            this.NetworkPasswordLabel.BackColor = System.Drawing.Color.Transparent;
            this.NetworkPasswordLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkPasswordLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.NetworkPasswordLabel.Location = new System.Drawing.Point(41, 103);
            this.NetworkPasswordLabel.Name = "NetworkPasswordLabel";
            this.NetworkPasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.NetworkPasswordLabel.TabIndex = 7;
            this.NetworkPasswordLabel.Text = "Password";
            this.NetworkPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NetworkPasswordLabel.UseMnemonic = false;
            // 
            // NetworkLocationLabel
            // 
            this.NetworkLocationLabel.AutoSize = true;
            this.NetworkLocationLabel.BackColor = System.Drawing.Color.Transparent;
            this.NetworkLocationLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.NetworkLocationLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.NetworkLocationLabel.Location = new System.Drawing.Point(104, 29);
            this.NetworkLocationLabel.Name = "NetworkLocationLabel";
            this.NetworkLocationLabel.Size = new System.Drawing.Size(90, 13);
            this.NetworkLocationLabel.TabIndex = 26;
            this.NetworkLocationLabel.Text = "Network Location";
            this.NetworkLocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NetworkLocationLabel.UseMnemonic = false;
            // 
            // AddNetworkTarget
            // 
            this.AcceptButton = this.NetworkOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.NetworkCancelButton;
            this.ClientSize = new System.Drawing.Size(298, 158);
            this.ControlBox = false;
            this.Controls.Add(this.NetworkLocationLabel);
            this.Controls.Add(this.NetworkPasswordLabel);
            this.Controls.Add(this.NetworkUsernameLabel);
            this.Controls.Add(this.wizardPageBoldLabel1);
            this.Controls.Add(this.NetworkLocationTextbox);
            this.Controls.Add(this.NetworkPasswordTextbox);
            this.Controls.Add(this.NetworkUsernameTextbox);
            this.Controls.Add(this.NetworkCancelButton);
            this.Controls.Add(this.NetworkOKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddNetworkTarget";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.HomeServer.Controls.QButton NetworkOKButton;
        private Microsoft.HomeServer.Controls.QButton NetworkCancelButton;
        private Microsoft.HomeServer.Controls.WizardPageTextBox NetworkUsernameTextbox;
        private Microsoft.HomeServer.Controls.WizardPageTextBox NetworkPasswordTextbox;
        private Microsoft.HomeServer.Controls.WizardPageTextBox NetworkLocationTextbox;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel wizardPageBoldLabel1;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel NetworkUsernameLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel NetworkPasswordLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel NetworkLocationLabel;
    }
}
