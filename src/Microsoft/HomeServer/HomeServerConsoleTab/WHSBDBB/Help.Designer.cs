namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    partial class Help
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
            this.CloseHelpButton = new Microsoft.HomeServer.Controls.QButton();
            this.HelpLabel = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.HelpTextLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // CloseHelpButton
            // 
            this.CloseHelpButton.AutoSize = true;
            this.CloseHelpButton.BackColor = System.Drawing.Color.Transparent;
            this.CloseHelpButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseHelpButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CloseHelpButton.FlatAppearance.BorderSize = 0;
            this.CloseHelpButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CloseHelpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CloseHelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseHelpButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CloseHelpButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CloseHelpButton.IsHovered = false;
            this.CloseHelpButton.IsPressed = false;
            this.CloseHelpButton.Location = new System.Drawing.Point(113, 272);
            this.CloseHelpButton.Margins = 0;
            this.CloseHelpButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.CloseHelpButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.CloseHelpButton.Name = "CloseHelpButton";
            this.CloseHelpButton.Size = new System.Drawing.Size(72, 21);
            this.CloseHelpButton.TabIndex = 0;
            this.CloseHelpButton.Text = "Close";
            this.CloseHelpButton.UseVisualStyleBackColor = true;
            // 
            // HelpLabel
            // 
            this.HelpLabel.AutoSize = true;
            this.HelpLabel.BackColor = System.Drawing.Color.Transparent;
            this.HelpLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.HelpLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.HelpLabel.Location = new System.Drawing.Point(12, 10);
            this.HelpLabel.Name = "HelpLabel";
            this.HelpLabel.Size = new System.Drawing.Size(92, 13);
            this.HelpLabel.TabIndex = 2;
            this.HelpLabel.Text = "WHS BDBB Help";
            this.HelpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HelpTextLabel
            // 
            this.HelpTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.HelpTextLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.HelpTextLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.HelpTextLabel.Location = new System.Drawing.Point(12, 31);
            this.HelpTextLabel.Name = "HelpTextLabel";
            this.HelpTextLabel.Size = new System.Drawing.Size(274, 210);
            this.HelpTextLabel.TabIndex = 3;
            this.HelpTextLabel.Text = "Backup copies the WHS backup database, with the Client Registry keys, to a backu" +
    "p target.\r\n\r\nRestore replaces the WHS backup database with the selected backup, a" +
    "nd can restore its Client Registry keys.\r\n\r\nDelete removes the selected backup fr" +
    "om its target.\r\n\r\nAdd Network Share adds a network location as a backup target." +
    "\r\n\r\nCancel stops a running backup or restore.\r\n\r\nThe Duplication Options turn on" +
    " folder duplication for the WHS backups and for the BDBB backups in Server Storag" +
    "e; they need more than one Storage Hard Drive.";
            this.HelpTextLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.HelpTextLabel.UseMnemonic = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(12, 248);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(130, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "http://www.serverwiki.example/wiki/index.php/WHS_BDBB";
            this.linkLabel1.Text = "Learn more about WHS BDBB";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Help
            // 
            this.AcceptButton = this.CloseHelpButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.CloseHelpButton;
            this.ClientSize = new System.Drawing.Size(298, 324);
            this.ControlBox = false;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.HelpTextLabel);
            this.Controls.Add(this.HelpLabel);
            this.Controls.Add(this.CloseHelpButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Help";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.HomeServer.Controls.QButton CloseHelpButton;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel HelpLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel HelpTextLabel;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
