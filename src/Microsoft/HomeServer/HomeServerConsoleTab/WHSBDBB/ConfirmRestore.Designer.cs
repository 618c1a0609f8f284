namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    partial class ConfirmRestore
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
            this.ConfirmRestoreButton = new Microsoft.HomeServer.Controls.QButton();
            this.CancelRestoreButton = new Microsoft.HomeServer.Controls.QButton();
            this.RestoreLabel = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.RestoreDirLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.RestoreLabel2 = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.FromBackupTargetLabel = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.BackupTargetLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.SuspendLayout();
            // 
            // ConfirmRestoreButton
            // 
            this.ConfirmRestoreButton.AutoSize = true;
            this.ConfirmRestoreButton.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmRestoreButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.ConfirmRestoreButton.FlatAppearance.BorderSize = 0;
            this.ConfirmRestoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ConfirmRestoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ConfirmRestoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConfirmRestoreButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ConfirmRestoreButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ConfirmRestoreButton.IsHovered = false;
            this.ConfirmRestoreButton.IsPressed = false;
            this.ConfirmRestoreButton.Location = new System.Drawing.Point(49, 110);
            this.ConfirmRestoreButton.Margins = 0;
            this.ConfirmRestoreButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ConfirmRestoreButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.ConfirmRestoreButton.Name = "ConfirmRestoreButton";
            this.ConfirmRestoreButton.Size = new System.Drawing.Size(72, 21);
            this.ConfirmRestoreButton.TabIndex = 0;
            this.ConfirmRestoreButton.Text = "Restore";
            this.ConfirmRestoreButton.UseVisualStyleBackColor = true;
            this.ConfirmRestoreButton.Click += new System.EventHandler(this.ConfirmRestoreButton_Click);
            // 
            // CancelRestoreButton
            // 
            this.CancelRestoreButton.AutoSize = true;
            this.CancelRestoreButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelRestoreButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelRestoreButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CancelRestoreButton.FlatAppearance.BorderSize = 0;
            this.CancelRestoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelRestoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelRestoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelRestoreButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CancelRestoreButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CancelRestoreButton.IsHovered = false;
            this.CancelRestoreButton.IsPressed = false;
            this.CancelRestoreButton.Location = new System.Drawing.Point(127, 110);
            this.CancelRestoreButton.Margins = 0;
            this.CancelRestoreButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.CancelRestoreButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.CancelRestoreButton.Name = "CancelRestoreButton";
            this.CancelRestoreButton.Size = new System.Drawing.Size(72, 21);
            this.CancelRestoreButton.TabIndex = 1;
            this.CancelRestoreButton.Text = "Cancel";
            this.CancelRestoreButton.UseVisualStyleBackColor = true;
            // 
            // RestoreLabel
            // 
            this.RestoreLabel.AutoSize = true;
            this.RestoreLabel.BackColor = System.Drawing.Color.Transparent;
            this.RestoreLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.RestoreLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.RestoreLabel.Location = new System.Drawing.Point(27, 10);
            this.RestoreLabel.Name = "RestoreLabel";
            this.RestoreLabel.Size = new System.Drawing.Size(194, 13);
            this.RestoreLabel.TabIndex = 2;
            this.RestoreLabel.Text = "Are you sure you want to restore";
            this.RestoreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RestoreDirLabel
            // 
            this.RestoreDirLabel.BackColor = System.Drawing.Color.Transparent;
            this.RestoreDirLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.RestoreDirLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.RestoreDirLabel.Location = new System.Drawing.Point(24, 31);
            this.RestoreDirLabel.Name = "RestoreDirLabel";
            this.RestoreDirLabel.Size = new System.Drawing.Size(200, 13);
            this.RestoreDirLabel.TabIndex = 3;
            this.RestoreDirLabel.Text = "some dir name";
            this.RestoreDirLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RestoreDirLabel.UseMnemonic = false;
            // 
            // RestoreLabel2
            // 
            this.RestoreLabel2.AutoSize = true;
            this.RestoreLabel2.BackColor = System.Drawing.Color.Transparent;
            this.RestoreLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.RestoreLabel2.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.RestoreLabel2.Location = new System.Drawing.Point(3, 88);
            this.RestoreLabel2.Name = "RestoreLabel2";
            this.RestoreLabel2.Size = new System.Drawing.Size(243, 13);
            this.RestoreLabel2.TabIndex = 4;
            this.RestoreLabel2.Text = "This will delete your current WHS backups";
            this.RestoreLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FromBackupTargetLabel
            // 
            this.FromBackupTargetLabel.AutoSize = true;
            this.FromBackupTargetLabel.BackColor = System.Drawing.Color.Transparent;
            this.FromBackupTargetLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.FromBackupTargetLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.FromBackupTargetLabel.Location = new System.Drawing.Point(65, 51);
            this.FromBackupTargetLabel.Name = "FromBackupTargetLabel";
            this.FromBackupTargetLabel.Size = new System.Drawing.Size(119, 13);
            this.FromBackupTargetLabel.TabIndex = 5;
            this.FromBackupTargetLabel.Text = "from Backup Target";
            this.FromBackupTargetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BackupTargetLabel
            // 
            this.BackupTargetLabel.BackColor = System.Drawing.Color.Transparent;
            this.BackupTargetLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BackupTargetLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.BackupTargetLabel.Location = new System.Drawing.Point(24, 71);
            this.BackupTargetLabel.Name = "BackupTargetLabel";
            this.BackupTargetLabel.Size = new System.Drawing.Size(200, 13);
            this.BackupTargetLabel.TabIndex = 6;
            this.BackupTargetLabel.Text = "Backup Target";
            this.BackupTargetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BackupTargetLabel.UseMnemonic = false;
            // 
            // ConfirmRestore
            // 
            this.AcceptButton = this.ConfirmRestoreButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.CancelRestoreButton;
            this.ClientSize = new System.Drawing.Size(248, 158);
            this.ControlBox = false;
            this.Controls.Add(this.BackupTargetLabel);
            this.Controls.Add(this.FromBackupTargetLabel);
            this.Controls.Add(this.RestoreLabel2);
            this.Controls.Add(this.RestoreDirLabel);
            this.Controls.Add(this.RestoreLabel);
            this.Controls.Add(this.CancelRestoreButton);
            this.Controls.Add(this.ConfirmRestoreButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConfirmRestore";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.HomeServer.Controls.QButton ConfirmRestoreButton;
        private Microsoft.HomeServer.Controls.QButton CancelRestoreButton;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel RestoreLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel RestoreDirLabel;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel RestoreLabel2;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel FromBackupTargetLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel BackupTargetLabel;
    }
}
