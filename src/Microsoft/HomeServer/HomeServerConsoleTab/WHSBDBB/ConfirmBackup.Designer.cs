namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    partial class ConfirmBackup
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
            this.ConfirmBackupButton = new Microsoft.HomeServer.Controls.QButton();
            this.CancelBackupButton = new Microsoft.HomeServer.Controls.QButton();
            this.BackupLabel = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.BackupSizeLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.BackupTargetLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.BackupTargetComboBox = new System.Windows.Forms.ComboBox();
            this.BackupNameLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.BackupNameTextbox = new Microsoft.HomeServer.Controls.WizardPageTextBox();
            this.SuspendLayout();
            // 
            // ConfirmBackupButton
            // 
            this.ConfirmBackupButton.AutoSize = true;
            this.ConfirmBackupButton.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmBackupButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.ConfirmBackupButton.FlatAppearance.BorderSize = 0;
            this.ConfirmBackupButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ConfirmBackupButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ConfirmBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConfirmBackupButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ConfirmBackupButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ConfirmBackupButton.IsHovered = false;
            this.ConfirmBackupButton.IsPressed = false;
            this.ConfirmBackupButton.Location = new System.Drawing.Point(74, 110);
            this.ConfirmBackupButton.Margins = 0;
            this.ConfirmBackupButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ConfirmBackupButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.ConfirmBackupButton.Name = "ConfirmBackupButton";
            this.ConfirmBackupButton.Size = new System.Drawing.Size(72, 21);
            this.ConfirmBackupButton.TabIndex = 2;
            this.ConfirmBackupButton.Text = "Backup";
            this.ConfirmBackupButton.UseVisualStyleBackColor = true;
            this.ConfirmBackupButton.Click += new System.EventHandler(this.ConfirmBackupButton_Click);
            // 
            // CancelBackupButton
            // 
            this.CancelBackupButton.AutoSize = true;
            this.CancelBackupButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelBackupButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBackupButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CancelBackupButton.FlatAppearance.BorderSize = 0;
            this.CancelBackupButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelBackupButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelBackupButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CancelBackupButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CancelBackupButton.IsHovered = false;
            this.CancelBackupButton.IsPressed = false;
            this.CancelBackupButton.Location = new System.Drawing.Point(152, 110);
            this.CancelBackupButton.Margins = 0;
            this.CancelBackupButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.CancelBackupButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.CancelBackupButton.Name = "CancelBackupButton";
            this.CancelBackupButton.Size = new System.Drawing.Size(72, 21);
            this.CancelBackupButton.TabIndex = 3;
            this.CancelBackupButton.Text = "Cancel";
            this.CancelBackupButton.UseVisualStyleBackColor = true;
            // 
            // BackupLabel
            // 
            this.BackupLabel.AutoSize = true;
            this.BackupLabel.BackColor = System.Drawing.Color.Transparent;
            this.BackupLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.BackupLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.BackupLabel.Location = new System.Drawing.Point(46, 10);
            this.BackupLabel.Name = "BackupLabel";
            this.BackupLabel.Size = new System.Drawing.Size(206, 13);
            this.BackupLabel.TabIndex = 4;
            this.BackupLabel.Text = "Back up the WHS Backup Database";
            this.BackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BackupSizeLabel
            // 
            this.BackupSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.BackupSizeLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BackupSizeLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.BackupSizeLabel.Location = new System.Drawing.Point(49, 29);
            this.BackupSizeLabel.Name = "BackupSizeLabel";
            this.BackupSizeLabel.Size = new System.Drawing.Size(200, 13);
            this.BackupSizeLabel.TabIndex = 5;
            this.BackupSizeLabel.Text = "Size to copy";
            this.BackupSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BackupSizeLabel.UseMnemonic = false;
            // 
            // BackupTargetLabel
            // 
            this.BackupTargetLabel.AutoSize = true;
            this.BackupTargetLabel.BackColor = System.Drawing.Color.Transparent;
            this.BackupTargetLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BackupTargetLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.BackupTargetLabel.Location = new System.Drawing.Point(20, 51);
            this.BackupTargetLabel.Name = "BackupTargetLabel";
            this.BackupTargetLabel.Size = new System.Drawing.Size(74, 13);
            this.BackupTargetLabel.TabIndex = 6;
            this.BackupTargetLabel.Text = "Backup Target";
            this.BackupTargetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BackupTargetLabel.UseMnemonic = false;
            // 
            // BackupTargetComboBox
            // 
            this.BackupTargetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BackupTargetComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BackupTargetComboBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.BackupTargetComboBox.Location = new System.Drawing.Point(100, 48);
            this.BackupTargetComboBox.Name = "BackupTargetComboBox";
            this.BackupTargetComboBox.Size = new System.Drawing.Size(180, 21);
            this.BackupTargetComboBox.TabIndex = 0;
            // 
            // BackupNameLabel
            // 
            this.BackupNameLabel.AutoSize = true;
            this.BackupNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.BackupNameLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BackupNameLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.BackupNameLabel.Location = new System.Drawing.Point(27, 79);
            this.BackupNameLabel.Name = "BackupNameLabel";
            this.BackupNameLabel.Size = new System.Drawing.Size(67, 13);
            this.BackupNameLabel.TabIndex = 7;
            this.BackupNameLabel.Text = "Backup Name";
            this.BackupNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BackupNameLabel.UseMnemonic = false;
            // 
            // BackupNameTextbox
            // 
            this.BackupNameTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BackupNameTextbox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BackupNameTextbox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.BackupNameTextbox.Location = new System.Drawing.Point(100, 77);
            this.BackupNameTextbox.Name = "BackupNameTextbox";
            this.BackupNameTextbox.Size = new System.Drawing.Size(180, 20);
            this.BackupNameTextbox.TabIndex = 1;
            // 
            // ConfirmBackup
            // 
            this.AcceptButton = this.ConfirmBackupButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.CancelBackupButton;
            this.ClientSize = new System.Drawing.Size(298, 158);
            this.ControlBox = false;
            this.Controls.Add(this.BackupNameTextbox);
            this.Controls.Add(this.BackupNameLabel);
            this.Controls.Add(this.BackupTargetComboBox);
            this.Controls.Add(this.BackupTargetLabel);
            this.Controls.Add(this.BackupSizeLabel);
            this.Controls.Add(this.BackupLabel);
            this.Controls.Add(this.CancelBackupButton);
            this.Controls.Add(this.ConfirmBackupButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConfirmBackup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.HomeServer.Controls.QButton ConfirmBackupButton;
        private Microsoft.HomeServer.Controls.QButton CancelBackupButton;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel BackupLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel BackupSizeLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel BackupTargetLabel;
        private System.Windows.Forms.ComboBox BackupTargetComboBox;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel BackupNameLabel;
        private Microsoft.HomeServer.Controls.WizardPageTextBox BackupNameTextbox;
    }
}
