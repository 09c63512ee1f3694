namespace Settings.Accounting
{
    partial class ucTaxSetting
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupSaleTax = new DevExpress.XtraEditors.GroupControl();
            this.stbAccountSaleTax = new WinControls.WinButtonEdit();
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbPercentageTax = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.groupPurchaseTax = new DevExpress.XtraEditors.GroupControl();
            this.tbEnglishNamePurchase = new WinControls.WinTextBox(this.components);
            this.tbPercentagePurchase = new WinControls.WinTextBox(this.components);
            this.tbLocalNamePurchase = new WinControls.WinTextBox(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.cbTaxEnable = new WinControls.WinCheckBox();
            this.dtLockTransactions = new WinControls.DevExpressControls.DevDateEdit();
            this.stbAccountPurchaseTax = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSaleTax)).BeginInit();
            this.groupSaleTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountSaleTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPurchaseTax)).BeginInit();
            this.groupPurchaseTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtLockTransactions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLockTransactions.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountPurchaseTax.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupSaleTax
            // 
            this.groupSaleTax.Controls.Add(this.stbAccountSaleTax);
            this.groupSaleTax.Controls.Add(this.tbEnglishName);
            this.groupSaleTax.Controls.Add(this.tbPercentageTax);
            this.groupSaleTax.Controls.Add(this.tbLocalName);
            this.groupSaleTax.Location = new System.Drawing.Point(0, 37);
            this.groupSaleTax.Name = "groupSaleTax";
            this.groupSaleTax.Size = new System.Drawing.Size(580, 116);
            this.groupSaleTax.TabIndex = 16;
            this.groupSaleTax.Text = "Sale Tax";
            // 
            // stbAccountSaleTax
            // 
            this.stbAccountSaleTax.Label = "Account";
            this.stbAccountSaleTax.LabelArabic = "الحساب";
            this.stbAccountSaleTax.Location = new System.Drawing.Point(87, 59);
            this.stbAccountSaleTax.Name = "stbAccountSaleTax";
            this.stbAccountSaleTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccountSaleTax.Size = new System.Drawing.Size(154, 20);
            this.stbAccountSaleTax.TabIndex = 21;
            this.stbAccountSaleTax.SelectClick += new System.EventHandler(this.stbAccountSaleTax_SelectClick);
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(340, 33);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(154, 21);
            this.tbEnglishName.TabIndex = 15;
            // 
            // tbPercentageTax
            // 
            this.tbPercentageTax.DecmailRound = 2;
            this.tbPercentageTax.DelayedTextChangedTimeout = 0;
            this.tbPercentageTax.IsDecmailRound = false;
            this.tbPercentageTax.Label = "Percentage";
            this.tbPercentageTax.LabelArabic = "النسبة";
            this.tbPercentageTax.Location = new System.Drawing.Point(340, 59);
            this.tbPercentageTax.Name = "tbPercentageTax";
            this.tbPercentageTax.Size = new System.Drawing.Size(154, 21);
            this.tbPercentageTax.TabIndex = 12;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(87, 33);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(154, 21);
            this.tbLocalName.TabIndex = 11;
            // 
            // groupPurchaseTax
            // 
            this.groupPurchaseTax.Controls.Add(this.stbAccountPurchaseTax);
            this.groupPurchaseTax.Controls.Add(this.tbEnglishNamePurchase);
            this.groupPurchaseTax.Controls.Add(this.tbPercentagePurchase);
            this.groupPurchaseTax.Controls.Add(this.tbLocalNamePurchase);
            this.groupPurchaseTax.Location = new System.Drawing.Point(0, 159);
            this.groupPurchaseTax.Name = "groupPurchaseTax";
            this.groupPurchaseTax.Size = new System.Drawing.Size(580, 116);
            this.groupPurchaseTax.TabIndex = 16;
            this.groupPurchaseTax.Text = "Purchase Tax";
            // 
            // tbEnglishNamePurchase
            // 
            this.tbEnglishNamePurchase.DecmailRound = 2;
            this.tbEnglishNamePurchase.DelayedTextChangedTimeout = 0;
            this.tbEnglishNamePurchase.IsDecmailRound = false;
            this.tbEnglishNamePurchase.Label = "English Name";
            this.tbEnglishNamePurchase.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishNamePurchase.Location = new System.Drawing.Point(340, 33);
            this.tbEnglishNamePurchase.Name = "tbEnglishNamePurchase";
            this.tbEnglishNamePurchase.Size = new System.Drawing.Size(154, 21);
            this.tbEnglishNamePurchase.TabIndex = 15;
            // 
            // tbPercentagePurchase
            // 
            this.tbPercentagePurchase.DecmailRound = 2;
            this.tbPercentagePurchase.DelayedTextChangedTimeout = 0;
            this.tbPercentagePurchase.IsDecmailRound = false;
            this.tbPercentagePurchase.Label = "Percentage";
            this.tbPercentagePurchase.LabelArabic = "النسبة";
            this.tbPercentagePurchase.Location = new System.Drawing.Point(340, 59);
            this.tbPercentagePurchase.Name = "tbPercentagePurchase";
            this.tbPercentagePurchase.Size = new System.Drawing.Size(154, 21);
            this.tbPercentagePurchase.TabIndex = 12;
            // 
            // tbLocalNamePurchase
            // 
            this.tbLocalNamePurchase.DecmailRound = 2;
            this.tbLocalNamePurchase.DelayedTextChangedTimeout = 0;
            this.tbLocalNamePurchase.IsDecmailRound = false;
            this.tbLocalNamePurchase.Label = "Local Name";
            this.tbLocalNamePurchase.LabelArabic = "الاسم";
            this.tbLocalNamePurchase.Location = new System.Drawing.Point(87, 33);
            this.tbLocalNamePurchase.Name = "tbLocalNamePurchase";
            this.tbLocalNamePurchase.Size = new System.Drawing.Size(154, 21);
            this.tbLocalNamePurchase.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImage = global::Settings.Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(542, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(38, 34);
            this.btnSave.TabIndex = 18;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbTaxEnable
            // 
            this.cbTaxEnable.AutoSize = true;
            this.cbTaxEnable.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTaxEnable.IsLabelTop = false;
            this.cbTaxEnable.Label = "Enable Tax";
            this.cbTaxEnable.LabelArabic = "تفعيل الضريبة";
            this.cbTaxEnable.Location = new System.Drawing.Point(87, 11);
            this.cbTaxEnable.Name = "cbTaxEnable";
            this.cbTaxEnable.Size = new System.Drawing.Size(15, 14);
            this.cbTaxEnable.TabIndex = 0;
            this.cbTaxEnable.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTaxEnable.UseVisualStyleBackColor = true;
            // 
            // dtLockTransactions
            // 
            this.dtLockTransactions.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtLockTransactions.EditValue = new System.DateTime(2024, 7, 16, 9, 27, 46, 127);
            this.dtLockTransactions.Label = "Lock Transactions";
            this.dtLockTransactions.LabelArabic = "قفل الحركات";
            this.dtLockTransactions.Location = new System.Drawing.Point(87, 282);
            this.dtLockTransactions.Name = "dtLockTransactions";
            this.dtLockTransactions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLockTransactions.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLockTransactions.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtLockTransactions.Properties.MaskSettings.Set("mask", "d");
            this.dtLockTransactions.Properties.UseMaskAsDisplayFormat = true;
            this.dtLockTransactions.Size = new System.Drawing.Size(154, 20);
            this.dtLockTransactions.TabIndex = 23;
            // 
            // stbAccountPurchaseTax
            // 
            this.stbAccountPurchaseTax.Label = "Account";
            this.stbAccountPurchaseTax.LabelArabic = "الحساب";
            this.stbAccountPurchaseTax.Location = new System.Drawing.Point(87, 59);
            this.stbAccountPurchaseTax.Name = "stbAccountPurchaseTax";
            this.stbAccountPurchaseTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbAccountPurchaseTax.Size = new System.Drawing.Size(154, 20);
            this.stbAccountPurchaseTax.TabIndex = 21;
            this.stbAccountPurchaseTax.SelectClick += new System.EventHandler(this.stbAccountPurchaseTax_SelectClick);
            // 
            // ucTaxSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtLockTransactions);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupPurchaseTax);
            this.Controls.Add(this.groupSaleTax);
            this.Controls.Add(this.cbTaxEnable);
            this.Name = "ucTaxSetting";
            this.Size = new System.Drawing.Size(587, 318);
            this.Load += new System.EventHandler(this.ucTaxSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupSaleTax)).EndInit();
            this.groupSaleTax.ResumeLayout(false);
            this.groupSaleTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountSaleTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPurchaseTax)).EndInit();
            this.groupPurchaseTax.ResumeLayout(false);
            this.groupPurchaseTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtLockTransactions.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLockTransactions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountPurchaseTax.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinCheckBox cbTaxEnable;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbPercentageTax;
        private WinControls.WinTextBox tbEnglishName;
        private DevExpress.XtraEditors.GroupControl groupSaleTax;
        private DevExpress.XtraEditors.GroupControl groupPurchaseTax;
        private WinControls.WinTextBox tbEnglishNamePurchase;
        private WinControls.WinTextBox tbPercentagePurchase;
        private WinControls.WinTextBox tbLocalNamePurchase;
        private System.Windows.Forms.Button btnSave;
        private WinControls.DevExpressControls.DevDateEdit dtLockTransactions;
        private WinControls.WinButtonEdit stbAccountSaleTax;
        private WinControls.WinButtonEdit stbAccountPurchaseTax;
    }
}
