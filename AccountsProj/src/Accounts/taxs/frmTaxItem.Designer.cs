namespace AccountsProj.Accounts.taxs
{
    partial class frmTaxItem
    {
        private System.ComponentModel.IContainer components;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinCueText winCueText1;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbPercentageTax;
        private WinControls.WinToolStripItm tsTaxItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinCheckBox cbIsDefault;
        private WinControls.WinButtonEdit stbAccountTax;
        private WinControls.WinLookUpEdit cbTaxKind;
        private WinControls.WinTextBox tbTaxCategory;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbPercentageTax = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.winCueText1 = new WinControls.WinCueText(this.components);
            this.tsTaxItem = new WinControls.WinToolStripItm(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cbIsDefault = new WinControls.WinCheckBox();
            this.stbAccountTax = new WinControls.WinButtonEdit();
            this.cbTaxKind = new WinControls.WinLookUpEdit();
            this.tbTaxCategory = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPercentageTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaxKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTaxCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(89, 50);
            this.tbNumber.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(155, 20);
            this.tbNumber.TabIndex = 0;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(89, 123);
            this.tbEnglishName.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEnglishName.Size = new System.Drawing.Size(155, 20);
            this.tbEnglishName.TabIndex = 3;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(89, 98);
            this.tbLocalName.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocalName.Size = new System.Drawing.Size(155, 20);
            this.tbLocalName.TabIndex = 2;
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(78, 180);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(431, 61);
            this.tbNote.TabIndex = 8;
            // 
            // tbPercentageTax
            // 
            this.tbPercentageTax.DecmailRound = 2;
            this.tbPercentageTax.DelayedTextChangedTimeout = 0;
            this.tbPercentageTax.IsDecmailRound = false;
            this.tbPercentageTax.Label = "Percentage";
            this.tbPercentageTax.LabelArabic = "النسبة";
            this.tbPercentageTax.Location = new System.Drawing.Point(344, 74);
            this.tbPercentageTax.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
            this.tbPercentageTax.Name = "tbPercentageTax";
            this.tbPercentageTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPercentageTax.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPercentageTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPercentageTax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPercentageTax.Size = new System.Drawing.Size(155, 20);
            this.tbPercentageTax.TabIndex = 5;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الرمز";
            this.tbCode.Location = new System.Drawing.Point(89, 74);
            this.tbCode.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(155, 20);
            this.tbCode.TabIndex = 1;
            // 
            // tsTaxItem
            // 
            this.tsTaxItem.Location = new System.Drawing.Point(0, 0);
            this.tsTaxItem.Name = "tsTaxItem";
            this.tsTaxItem.Size = new System.Drawing.Size(614, 38);
            this.tsTaxItem.TabIndex = 13;
            this.tsTaxItem.tb_KeyDown = null;
            this.tsTaxItem.Text = "winToolStripItm1";
            this.tsTaxItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTaxItem_ItemClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cbIsDefault
            // 
            this.cbIsDefault.AutoSize = true;
            this.cbIsDefault.FromValue = 0M;
            this.cbIsDefault.IsLabelTop = false;
            this.cbIsDefault.Label = "Is Default";
            this.cbIsDefault.LabelArabic = "افتراضي";
            this.cbIsDefault.Location = new System.Drawing.Point(344, 98);
            this.cbIsDefault.Name = "cbIsDefault";
            this.cbIsDefault.Size = new System.Drawing.Size(15, 14);
            this.cbIsDefault.TabIndex = 6;
            this.cbIsDefault.ToValue = 0M;
            this.cbIsDefault.UseVisualStyleBackColor = true;
            // 
            // stbAccountTax
            // 
            this.stbAccountTax.Label = "Account";
            this.stbAccountTax.LabelArabic = "الحساب";
            this.stbAccountTax.Location = new System.Drawing.Point(344, 123);
            this.stbAccountTax.Name = "stbAccountTax";
            this.stbAccountTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountTax.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.stbAccountTax.Size = new System.Drawing.Size(155, 20);
            this.stbAccountTax.TabIndex = 23;
            this.stbAccountTax.SelectClick += new System.EventHandler(this.stbAccountTax_SelectClick);
            // 
            // cbTaxKind
            // 
            this.cbTaxKind.EnableTextEntry = false;
            this.cbTaxKind.IsFinancialYear = false;
            this.cbTaxKind.IsTaxPeriod = false;
            this.cbTaxKind.Label = "Tax Kind";
            this.cbTaxKind.LabelArabic = "النوع";
            this.cbTaxKind.Location = new System.Drawing.Point(344, 50);
            this.cbTaxKind.Name = "cbTaxKind";
            this.cbTaxKind.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbTaxKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbTaxKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbTaxKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbTaxKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbTaxKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTaxKind.SelectItemTrigger = false;
            this.cbTaxKind.ShowUnselectedItem = false;
            this.cbTaxKind.Size = new System.Drawing.Size(155, 20);
            this.cbTaxKind.TabIndex = 33;
            // 
            // tbTaxCategory
            // 
            this.tbTaxCategory.DecmailRound = 2;
            this.tbTaxCategory.DelayedTextChangedTimeout = 0;
            this.tbTaxCategory.IsDecmailRound = false;
            this.tbTaxCategory.Label = "Tax Category";
            this.tbTaxCategory.LabelArabic = "الفئة الضريبة";
            this.tbTaxCategory.Location = new System.Drawing.Point(88, 149);
            this.tbTaxCategory.MaskType = default(WinControls.Comm.TextEditMaskHelper.MaskTypes);
            this.tbTaxCategory.Name = "tbTaxCategory";
            this.tbTaxCategory.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTaxCategory.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTaxCategory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTaxCategory.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTaxCategory.Size = new System.Drawing.Size(155, 20);
            this.tbTaxCategory.TabIndex = 2;
            // 
            // frmTaxItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 249);
            this.Controls.Add(this.cbTaxKind);
            this.Controls.Add(this.stbAccountTax);
            this.Controls.Add(this.cbIsDefault);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tbTaxCategory);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.tbPercentageTax);
            this.Controls.Add(this.tsTaxItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmTaxItem";
            this.Text = "Tax Item";
            this.Load += new System.EventHandler(this.frmTaxItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPercentageTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaxKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTaxCategory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
