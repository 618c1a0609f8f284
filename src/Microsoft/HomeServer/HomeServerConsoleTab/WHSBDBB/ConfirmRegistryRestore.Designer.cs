namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    public partial class ConfirmRegistryRestore : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ConfirmRegistryRestore ) );
            this.RestoreLabel = new Microsoft.HomeServer.Controls.WizardPageBoldLabel();
            this.ConfirmRegistryRestoreButton = new Microsoft.HomeServer.Controls.QButton();
            this.CancelRegistryRestoreButton = new Microsoft.HomeServer.Controls.QButton();
            this.wizardPageStatePictureBox2 = new Microsoft.HomeServer.Controls.WizardPageStatePictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ( ( System.ComponentModel.ISupportInitialize )( this.wizardPageStatePictureBox2 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // RestoreLabel
            // 
            this.RestoreLabel.AutoSize = true;
            this.RestoreLabel.BackColor = System.Drawing.Color.Transparent;
            this.RestoreLabel.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Bold );
            this.RestoreLabel.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 17 ) ) ) ), ( ( int )( ( ( byte )( 42 ) ) ) ), ( ( int )( ( ( byte )( 74 ) ) ) ) );
            this.RestoreLabel.Location = new System.Drawing.Point( 25, 10 );
            this.RestoreLabel.MaximumSize = new System.Drawing.Size( 200, 40 );
            this.RestoreLabel.Name = "RestoreLabel";
            this.RestoreLabel.Size = new System.Drawing.Size( 185, 39 );
            this.RestoreLabel.TabIndex = 3;
            this.RestoreLabel.Text = "Do you want to also restore the Client Registry keys that are associated with thi" +
    "s backup?";
            this.RestoreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConfirmRegistryRestoreButton
            // 
            this.ConfirmRegistryRestoreButton.AutoSize = true;
            this.ConfirmRegistryRestoreButton.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmRegistryRestoreButton.DisabledForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 153 ) ) ) ), ( ( int )( ( ( byte )( 153 ) ) ) ), ( ( int )( ( ( byte )( 153 ) ) ) ) );
            this.ConfirmRegistryRestoreButton.FlatAppearance.BorderSize = 0;
            this.ConfirmRegistryRestoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ConfirmRegistryRestoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ConfirmRegistryRestoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConfirmRegistryRestoreButton.Font = new System.Drawing.Font( "Tahoma", 8F );
            this.ConfirmRegistryRestoreButton.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ) );
            this.ConfirmRegistryRestoreButton.IsHovered = false;
            this.ConfirmRegistryRestoreButton.IsPressed = false;
            this.ConfirmRegistryRestoreButton.Location = new System.Drawing.Point( 34, 110 );
            this.ConfirmRegistryRestoreButton.Margins = 0;
            this.ConfirmRegistryRestoreButton.MaximumSize = new System.Drawing.Size( 360, 21 );
            this.ConfirmRegistryRestoreButton.MinimumSize = new System.Drawing.Size( 72, 21 );
            this.ConfirmRegistryRestoreButton.Name = "ConfirmRegistryRestoreButton";
            this.ConfirmRegistryRestoreButton.Size = new System.Drawing.Size( 76, 21 );
            this.ConfirmRegistryRestoreButton.TabIndex = 4;
            this.ConfirmRegistryRestoreButton.Text = "Yes, restore";
            this.ConfirmRegistryRestoreButton.UseVisualStyleBackColor = true;
            this.ConfirmRegistryRestoreButton.Click += new System.EventHandler( this.ConfirmRegistryRestoreButton_Click );
            // 
            // CancelRegistryRestoreButton
            // 
            this.CancelRegistryRestoreButton.AutoSize = true;
            this.CancelRegistryRestoreButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelRegistryRestoreButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelRegistryRestoreButton.DisabledForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 153 ) ) ) ), ( ( int )( ( ( byte )( 153 ) ) ) ), ( ( int )( ( ( byte )( 153 ) ) ) ) );
            this.CancelRegistryRestoreButton.FlatAppearance.BorderSize = 0;
            this.CancelRegistryRestoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelRegistryRestoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelRegistryRestoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelRegistryRestoreButton.Font = new System.Drawing.Font( "Tahoma", 8F );
            this.CancelRegistryRestoreButton.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ) );
            this.CancelRegistryRestoreButton.IsHovered = false;
            this.CancelRegistryRestoreButton.IsPressed = false;
            this.CancelRegistryRestoreButton.Location = new System.Drawing.Point( 116, 110 );
            this.CancelRegistryRestoreButton.Margins = 0;
            this.CancelRegistryRestoreButton.MaximumSize = new System.Drawing.Size( 360, 21 );
            this.CancelRegistryRestoreButton.MinimumSize = new System.Drawing.Size( 72, 21 );
            this.CancelRegistryRestoreButton.Name = "CancelRegistryRestoreButton";
            this.CancelRegistryRestoreButton.Size = new System.Drawing.Size( 99, 21 );
            this.CancelRegistryRestoreButton.TabIndex = 5;
            this.CancelRegistryRestoreButton.Text = "No, don\'t restore";
            this.CancelRegistryRestoreButton.UseVisualStyleBackColor = true;
            this.CancelRegistryRestoreButton.Click += new System.EventHandler( this.CancelRegistryRestoreButton_Click );
            // 
            // wizardPageStatePictureBox2
            // 
            this.wizardPageStatePictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPageStatePictureBox2.Image = ( ( System.Drawing.Image )( resources.GetObject( "wizardPageStatePictureBox2.Image" ) ) );
            this.wizardPageStatePictureBox2.Location = new System.Drawing.Point( 4, 61 );
            this.wizardPageStatePictureBox2.Name = "wizardPageStatePictureBox2";
            this.wizardPageStatePictureBox2.Size = new System.Drawing.Size( 24, 24 );
            this.wizardPageStatePictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.wizardPageStatePictureBox2.TabIndex = 8;
            this.wizardPageStatePictureBox2.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point( 32, 67 );
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size( 185, 13 );
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "http://www.serverwiki.example/wiki/index.php/WHS_BDBB";
            this.linkLabel1.Text = "Learn more about Client Registry keys";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel1_LinkClicked );
            // 
            // ConfirmRegistryRestore
            // 
            this.AcceptButton = this.ConfirmRegistryRestoreButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.CancelRegistryRestoreButton;
            this.ClientSize = new System.Drawing.Size( 248, 158 );
            this.ControlBox = false;
            this.Controls.Add( this.linkLabel1 );
            this.Controls.Add( this.wizardPageStatePictureBox2 );
            this.Controls.Add( this.CancelRegistryRestoreButton );
            this.Controls.Add( this.ConfirmRegistryRestoreButton );
            this.Controls.Add( this.RestoreLabel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConfirmRegistryRestore";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ( ( System.ComponentModel.ISupportInitialize )( this.wizardPageStatePictureBox2 ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private Microsoft.HomeServer.Controls.WizardPageBoldLabel RestoreLabel;
        private Microsoft.HomeServer.Controls.QButton ConfirmRegistryRestoreButton;
        private Microsoft.HomeServer.Controls.QButton CancelRegistryRestoreButton;
        private Microsoft.HomeServer.Controls.WizardPageStatePictureBox wizardPageStatePictureBox2;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
