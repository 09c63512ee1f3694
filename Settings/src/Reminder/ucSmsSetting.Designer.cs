namespace Settings.Reminder
{
    partial class ucSmsSetting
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
            this.btnSave = new System.Windows.Forms.Button();
            this.tbSmsApiParameter = new WinControls.WinTextBox(this.components);
            this.tbSmsUrl = new WinControls.WinTextBox(this.components);
            this.tbSmsPhoneNumber = new WinControls.WinTextBox(this.components);
            this.tbSmsPassword = new WinControls.WinTextBox(this.components);
            this.tbSmsUserName = new WinControls.WinTextBox(this.components);
            this.tbSmsSenderName = new WinControls.WinTextBox(this.components);
            this.tbCountryCode = new WinControls.WinTextBox(this.components);
            this.cbUserType = new WinControls.WinLookUpEdit();
            this.cbSmsLanguage = new WinControls.WinLookUpEdit();
            this.cbSmsProvider = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSmsLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSmsProvider.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImage = global::Settings.Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(383, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 39);
            this.btnSave.TabIndex = 26;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbSmsApiParameter
            // 
            this.tbSmsApiParameter.DecmailRound = 2;
            this.tbSmsApiParameter.DelayedTextChangedTimeout = 0;
            this.tbSmsApiParameter.IsDecmailRound = false;
            this.tbSmsApiParameter.Label = "Api Parameter";
            this.tbSmsApiParameter.LabelArabic = "Api Parameter";
            this.tbSmsApiParameter.Location = new System.Drawing.Point(125, 219);
            this.tbSmsApiParameter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSmsApiParameter.Name = "tbSmsApiParameter";
            this.tbSmsApiParameter.Size = new System.Drawing.Size(190, 23);
            this.tbSmsApiParameter.TabIndex = 25;
            // 
            // tbSmsUrl
            // 
            this.tbSmsUrl.DecmailRound = 2;
            this.tbSmsUrl.DelayedTextChangedTimeout = 0;
            this.tbSmsUrl.IsDecmailRound = false;
            this.tbSmsUrl.Label = "Sms Url";
            this.tbSmsUrl.LabelArabic = "Sms Url";
            this.tbSmsUrl.Location = new System.Drawing.Point(125, 189);
            this.tbSmsUrl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSmsUrl.Name = "tbSmsUrl";
            this.tbSmsUrl.Size = new System.Drawing.Size(190, 23);
            this.tbSmsUrl.TabIndex = 24;
            // 
            // tbSmsPhoneNumber
            // 
            this.tbSmsPhoneNumber.DecmailRound = 2;
            this.tbSmsPhoneNumber.DelayedTextChangedTimeout = 0;
            this.tbSmsPhoneNumber.IsDecmailRound = false;
            this.tbSmsPhoneNumber.Label = "Phone Number";
            this.tbSmsPhoneNumber.LabelArabic = "رقم الهاتف";
            this.tbSmsPhoneNumber.Location = new System.Drawing.Point(125, 159);
            this.tbSmsPhoneNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSmsPhoneNumber.Name = "tbSmsPhoneNumber";
            this.tbSmsPhoneNumber.Size = new System.Drawing.Size(190, 23);
            this.tbSmsPhoneNumber.TabIndex = 25;
            // 
            // tbSmsPassword
            // 
            this.tbSmsPassword.DecmailRound = 2;
            this.tbSmsPassword.DelayedTextChangedTimeout = 0;
            this.tbSmsPassword.IsDecmailRound = false;
            this.tbSmsPassword.Label = "Password";
            this.tbSmsPassword.LabelArabic = "الرقم السري";
            this.tbSmsPassword.Location = new System.Drawing.Point(125, 98);
            this.tbSmsPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSmsPassword.Name = "tbSmsPassword";
            this.tbSmsPassword.Size = new System.Drawing.Size(190, 23);
            this.tbSmsPassword.TabIndex = 24;
            this.tbSmsPassword.Properties.UseSystemPasswordChar = true;
            // 
            // tbSmsUserName
            // 
            this.tbSmsUserName.DecmailRound = 2;
            this.tbSmsUserName.DelayedTextChangedTimeout = 0;
            this.tbSmsUserName.IsDecmailRound = false;
            this.tbSmsUserName.Label = "User Name";
            this.tbSmsUserName.LabelArabic = "اسم المستخدم";
            this.tbSmsUserName.Location = new System.Drawing.Point(125, 68);
            this.tbSmsUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSmsUserName.Name = "tbSmsUserName";
            this.tbSmsUserName.Size = new System.Drawing.Size(190, 23);
            this.tbSmsUserName.TabIndex = 25;
            // 
            // tbSmsSenderName
            // 
            this.tbSmsSenderName.DecmailRound = 2;
            this.tbSmsSenderName.DelayedTextChangedTimeout = 0;
            this.tbSmsSenderName.IsDecmailRound = false;
            this.tbSmsSenderName.Label = "Sender Name";
            this.tbSmsSenderName.LabelArabic = "اسم المرسل";
            this.tbSmsSenderName.Location = new System.Drawing.Point(125, 129);
            this.tbSmsSenderName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSmsSenderName.Name = "tbSmsSenderName";
            this.tbSmsSenderName.Size = new System.Drawing.Size(190, 23);
            this.tbSmsSenderName.TabIndex = 25;
            // 
            // tbCountryCode
            // 
            this.tbCountryCode.DecmailRound = 2;
            this.tbCountryCode.DelayedTextChangedTimeout = 0;
            this.tbCountryCode.IsDecmailRound = false;
            this.tbCountryCode.Label = "Country Code";
            this.tbCountryCode.LabelArabic = "الرقم الدولي";
            this.tbCountryCode.Location = new System.Drawing.Point(125, 313);
            this.tbCountryCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCountryCode.Name = "tbCountryCode";
            this.tbCountryCode.Size = new System.Drawing.Size(190, 23);
            this.tbCountryCode.TabIndex = 25;
            // 
            // cbUserType
            // 
            this.cbUserType.IsFinancialYear = false;
            this.cbUserType.IsTaxPeriod = false;
            this.cbUserType.Label = "UserType";
            this.cbUserType.LabelArabic = "نوع الحساب";
            this.cbUserType.Location = new System.Drawing.Point(125, 250);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbUserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUserType.ShowUnselectedItem = false;
            this.cbUserType.Size = new System.Drawing.Size(190, 20);
            this.cbUserType.TabIndex = 53;
            // 
            // cbSmsLanguage
            // 
            this.cbSmsLanguage.IsFinancialYear = false;
            this.cbSmsLanguage.IsTaxPeriod = false;
            this.cbSmsLanguage.Label = "Language";
            this.cbSmsLanguage.LabelArabic = "لغة الرسالة";
            this.cbSmsLanguage.Location = new System.Drawing.Point(125, 282);
            this.cbSmsLanguage.Name = "cbSmsLanguage";
            this.cbSmsLanguage.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbSmsLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSmsLanguage.ShowUnselectedItem = false;
            this.cbSmsLanguage.Size = new System.Drawing.Size(190, 20);
            this.cbSmsLanguage.TabIndex = 54;
            // 
            // cbSmsProvider
            // 
            this.cbSmsProvider.IsFinancialYear = false;
            this.cbSmsProvider.IsTaxPeriod = false;
            this.cbSmsProvider.Label = "Provider";
            this.cbSmsProvider.LabelArabic = "المورد";
            this.cbSmsProvider.Location = new System.Drawing.Point(125, 343);
            this.cbSmsProvider.Name = "cbSmsProvider";
            this.cbSmsProvider.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbSmsProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSmsProvider.ShowUnselectedItem = false;
            this.cbSmsProvider.Size = new System.Drawing.Size(190, 20);
            this.cbSmsProvider.TabIndex = 55;
            // 
            // ucSmsSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbSmsProvider);
            this.Controls.Add(this.cbSmsLanguage);
            this.Controls.Add(this.cbUserType);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbSmsApiParameter);
            this.Controls.Add(this.tbSmsUrl);
            this.Controls.Add(this.tbSmsPhoneNumber);
            this.Controls.Add(this.tbSmsSenderName);
            this.Controls.Add(this.tbSmsPassword);
            this.Controls.Add(this.tbCountryCode);
            this.Controls.Add(this.tbSmsUserName);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucSmsSetting";
            this.Size = new System.Drawing.Size(460, 417);
            this.Load += new System.EventHandler(this.ucSmsSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSmsLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSmsProvider.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSave;
        private WinControls.WinTextBox tbSmsPassword;
        private WinControls.WinTextBox tbSmsUserName;
        private WinControls.WinTextBox tbSmsPhoneNumber;
        private WinControls.WinTextBox tbSmsUrl;
        private WinControls.WinTextBox tbSmsApiParameter;
        private WinControls.WinTextBox tbSmsSenderName;
        private WinControls.WinTextBox tbCountryCode;
        private WinControls.WinLookUpEdit cbUserType;
        private WinControls.WinLookUpEdit cbSmsLanguage;
        private WinControls.WinLookUpEdit cbSmsProvider;
    }
}
