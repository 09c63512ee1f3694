namespace Settings.Reminder
{
    partial class ucEmailSetting
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEmailSetting));
            this.btnSave = new System.Windows.Forms.Button();
            this.tbEmailPassword = new WinControls.WinTextBox(this.components);
            this.tbEmail = new WinControls.WinTextBox(this.components);
            this.tbSmtpHost = new WinControls.WinTextBox(this.components);
            this.tbPort = new WinControls.WinTextBox(this.components);
            this.tbSignature = new WinControls.WinTextBox(this.components);
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.BackgroundImage = global::Settings.Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(433, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 39);
            this.btnSave.TabIndex = 21;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbEmailPassword
            // 
            this.tbEmailPassword.DecmailRound = 2;
            this.tbEmailPassword.DelayedTextChangedTimeout = 0;
            this.tbEmailPassword.IsDecmailRound = false;
            this.tbEmailPassword.Label = "Password";
            this.tbEmailPassword.LabelArabic = "الرقم السري";
            this.tbEmailPassword.Location = new System.Drawing.Point(115, 72);
            this.tbEmailPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEmailPassword.Name = "tbEmailPassword";
            this.tbEmailPassword.Size = new System.Drawing.Size(190, 23);
            this.tbEmailPassword.TabIndex = 0;
            this.tbEmailPassword.Properties.UseSystemPasswordChar = true;
            // 
            // tbEmail
            // 
            this.tbEmail.DecmailRound = 2;
            this.tbEmail.DelayedTextChangedTimeout = 0;
            this.tbEmail.IsDecmailRound = false;
            this.tbEmail.Label = "Sender Email";
            this.tbEmail.LabelArabic = "مرسل من";
            this.tbEmail.Location = new System.Drawing.Point(115, 40);
            this.tbEmail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(190, 23);
            this.tbEmail.TabIndex = 0;
            // 
            // tbSmtpHost
            // 
            this.tbSmtpHost.DecmailRound = 2;
            this.tbSmtpHost.DelayedTextChangedTimeout = 0;
            this.tbSmtpHost.IsDecmailRound = false;
            this.tbSmtpHost.Label = "Smtp Host";
            this.tbSmtpHost.LabelArabic = "Smtp Host";
            this.tbSmtpHost.Location = new System.Drawing.Point(115, 103);
            this.tbSmtpHost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSmtpHost.Name = "tbSmtpHost";
            this.tbSmtpHost.Size = new System.Drawing.Size(190, 23);
            this.tbSmtpHost.TabIndex = 0;
            // 
            // tbPort
            // 
            this.tbPort.DecmailRound = 2;
            this.tbPort.DelayedTextChangedTimeout = 0;
            this.tbPort.IsDecmailRound = false;
            this.tbPort.Label = "Port";
            this.tbPort.LabelArabic = "مدخل";
            this.tbPort.Location = new System.Drawing.Point(115, 134);
            this.tbPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(190, 23);
            this.tbPort.TabIndex = 0;
            // 
            // tbSignature
            // 
            this.tbSignature.DecmailRound = 2;
            this.tbSignature.DelayedTextChangedTimeout = 0;
            this.tbSignature.IsDecmailRound = false;
            this.tbSignature.Label = "Signature";
            this.tbSignature.LabelArabic = "توقيع";
            this.tbSignature.Location = new System.Drawing.Point(115, 165);
            this.tbSignature.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSignature.Name = "tbSignature";
            this.tbSignature.Size = new System.Drawing.Size(190, 23);
            this.tbSignature.TabIndex = 0;
            // 
            // btnTest
            // 
            this.btnTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTest.ImageOptions.Image")));
            this.btnTest.Location = new System.Drawing.Point(115, 196);
            this.btnTest.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(190, 43);
            this.btnTest.TabIndex = 27;
            this.btnTest.Text = "Test (Send Email)";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // ucEmailSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.tbSignature);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbSmtpHost);
            this.Controls.Add(this.tbEmailPassword);
            this.Controls.Add(this.tbEmail);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucEmailSetting";
            this.Size = new System.Drawing.Size(510, 327);
            this.Load += new System.EventHandler(this.ucEmailSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WinControls.WinTextBox tbEmail;
        private WinControls.WinTextBox tbEmailPassword;
        private System.Windows.Forms.Button btnSave;
        private WinControls.WinTextBox tbSmtpHost;
        private WinControls.WinTextBox tbPort;
        private WinControls.WinTextBox tbSignature;
        private DevExpress.XtraEditors.SimpleButton btnTest;
    }
}
