namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    partial class ConfirmDelete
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
            this.ConfirmDeleteButton = new Microsoft.HomeServer.Controls.QButton();
            this.CancelDeleteButton = new Microsoft.HomeServer.Controls.QButton();
            this.DeleteLabel = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.DeleteDirLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.DeleteLabel2 = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.FromBackupTargetLabel = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.BackupTargetLabel = new Microsoft.HomeServer.Controls.WizardPageFieldLabel();
            this.SuspendLayout();
            // 
            // ConfirmDeleteButton
            // 
            this.ConfirmDeleteButton.AutoSize = true;
            this.ConfirmDeleteButton.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmDeleteButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.ConfirmDeleteButton.FlatAppearance.BorderSize = 0;
            this.ConfirmDeleteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ConfirmDeleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ConfirmDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConfirmDeleteButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ConfirmDeleteButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.ConfirmDeleteButton.IsHovered = false;
            this.ConfirmDeleteButton.IsPressed = false;
            this.ConfirmDeleteButton.Location = new System.Drawing.Point(49, 110);
            this.ConfirmDeleteButton.Margins = 0;
            this.ConfirmDeleteButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ConfirmDeleteButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.ConfirmDeleteButton.Name = "ConfirmDeleteButton";
            this.ConfirmDeleteButton.Size = new System.Drawing.Size(72, 21);
            this.ConfirmDeleteButton.TabIndex = 0;
            this.ConfirmDeleteButton.Text = "Delete";
            this.ConfirmDeleteButton.UseVisualStyleBackColor = true;
            this.ConfirmDeleteButton.Click += new System.EventHandler(this.ConfirmDeleteButton_Click);
            // 
            // CancelDeleteButton
            // 
            this.CancelDeleteButton.AutoSize = true;
            this.CancelDeleteButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelDeleteButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDeleteButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.CancelDeleteButton.FlatAppearance.BorderSize = 0;
            this.CancelDeleteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelDeleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelDeleteButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CancelDeleteButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CancelDeleteButton.IsHovered = false;
            this.CancelDeleteButton.IsPressed = false;
            this.CancelDeleteButton.Location = new System.Drawing.Point(127, 110);
            this.CancelDeleteButton.Margins = 0;
            this.CancelDeleteButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.CancelDeleteButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.CancelDeleteButton.Name = "CancelDeleteButton";
            this.CancelDeleteButton.Size = new System.Drawing.Size(72, 21);
            this.CancelDeleteButton.TabIndex = 1;
            this.CancelDeleteButton.Text = "Cancel";
            this.CancelDeleteButton.UseVisualStyleBackColor = true;
            // 
            // DeleteLabel
            // 
            this.DeleteLabel.AutoSize = true;
            this.DeleteLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeleteLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.DeleteLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.DeleteLabel.Location = new System.Drawing.Point(27, 10);
            this.DeleteLabel.Name = "DeleteLabel";
            this.DeleteLabel.Size = new System.Drawing.Size(187, 13);
            this.DeleteLabel.TabIndex = 2;
            this.DeleteLabel.Text = "Are you sure you want to delete";
            this.DeleteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeleteDirLabel
            // 
            this.DeleteDirLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeleteDirLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.DeleteDirLabel.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.DeleteDirLabel.Location = new System.Drawing.Point(24, 31);
            this.DeleteDirLabel.Name = "DeleteDirLabel";
            this.DeleteDirLabel.Size = new System.Drawing.Size(200, 13);
            this.DeleteDirLabel.TabIndex = 3;
            this.DeleteDirLabel.Text = "some dir name";
            this.DeleteDirLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DeleteDirLabel.UseMnemonic = false;
            // 
            // DeleteLabel2
            // 
            this.DeleteLabel2.AutoSize = true;
            this.DeleteLabel2.BackColor = System.Drawing.Color.Transparent;
            this.DeleteLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.DeleteLabel2.ForeColor = System.Drawing.Color.FromArgb(17, 42, 74);
            this.DeleteLabel2.Location = new System.Drawing.Point(26, 88);
            this.DeleteLabel2.Name = "DeleteLabel2";
            this.DeleteLabel2.Size = new System.Drawing.Size(196, 13);
            this.DeleteLabel2.TabIndex = 4;
            this.DeleteLabel2.Text = "This backup cannot be recovered";
            this.DeleteLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // ConfirmDelete
            // 
            this.AcceptButton = this.ConfirmDeleteButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.CancelDeleteButton;
            this.ClientSize = new System.Drawing.Size(248, 158);
            this.ControlBox = false;
            this.Controls.Add(this.BackupTargetLabel);
            this.Controls.Add(this.FromBackupTargetLabel);
            this.Controls.Add(this.DeleteLabel2);
            this.Controls.Add(this.DeleteDirLabel);
            this.Controls.Add(this.DeleteLabel);
            this.Controls.Add(this.CancelDeleteButton);
            this.Controls.Add(this.ConfirmDeleteButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConfirmDelete";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.HomeServer.Controls.QButton ConfirmDeleteButton;
        private Microsoft.HomeServer.Controls.QButton CancelDeleteButton;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel DeleteLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel DeleteDirLabel;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel DeleteLabel2;
        private Microsoft.HomeServer.Controls.WizardPageBoldLabel FromBackupTargetLabel;
        private Microsoft.HomeServer.Controls.WizardPageFieldLabel BackupTargetLabel;
    }
}
