namespace AccountsProj.Accounts
{
    partial class frmCustomerSimple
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerSimple));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbEmail = new WinControls.WinMemoEdit();
            this.tbCellPhone = new WinControls.WinMemoEdit();
            this.tsCustSupp = new WinControls.WinToolStripItm(this.components);
            this.tbLocalName = new WinControls.WinMemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabInfo = new DevExpress.XtraTab.XtraTabPage();
            this.stbParent = new WinControls.WinButtonEdit();
            this.dtDateOfBirth = new WinControls.DevExpressControls.DevDateEdit();
            this.tbWorkAdrees = new WinControls.WinMemoEdit();
            this.tbTaxNumber = new WinControls.WinMemoEdit();
            this.tabDiscount = new DevExpress.XtraTab.XtraTabPage();
            this.dtDiscountCardExpiryDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbDiscount = new WinControls.WinButtonEdit();
            this.tbDiscountCardNumber = new WinControls.WinMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.CalendarTimeProperties)).BeginInit();
            this.tabDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiscountCardExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiscountCardExpiryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDiscount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbEmail
            // 
            this.tbEmail.Label = "Email";
            this.tbEmail.LabelArabic = "البريد الالكتروني";
            this.tbEmail.Location = new System.Drawing.Point(448, 67);
            this.tbEmail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(188, 46);
            this.tbEmail.TabIndex = 3;
            // 
            // tbCellPhone
            // 
            this.tbCellPhone.Label = "Cell Phone";
            this.tbCellPhone.LabelArabic = "المحمول";
            this.tbCellPhone.Location = new System.Drawing.Point(448, 14);
            this.tbCellPhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCellPhone.Name = "tbCellPhone";
            this.tbCellPhone.Size = new System.Drawing.Size(188, 46);
            this.tbCellPhone.TabIndex = 1;
            // 
            // tsCustSupp
            // 
            this.tsCustSupp.Location = new System.Drawing.Point(0, 0);
            this.tsCustSupp.Name = "tsCustSupp";
            this.tsCustSupp.Size = new System.Drawing.Size(798, 38);
            this.tsCustSupp.TabIndex = 16;
            this.tsCustSupp.tb_KeyDown = null;
            this.tsCustSupp.Text = "winToolStripItm1";
            this.tsCustSupp.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCustSupp_ItemClicked);
            // 
            // tbLocalName
            // 
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(113, 14);
            this.tbLocalName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(192, 46);
            this.tbLocalName.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabInfo;
            this.xtraTabControl1.Size = new System.Drawing.Size(798, 322);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInfo,
            this.tabDiscount});
            // 
            // tabInfo
            // 
            this.tabInfo.Appearance.PageClient.BackColor = System.Drawing.Color.Black;
            this.tabInfo.Appearance.PageClient.Options.UseBackColor = true;
            this.tabInfo.Controls.Add(this.stbParent);
            this.tabInfo.Controls.Add(this.dtDateOfBirth);
            this.tabInfo.Controls.Add(this.tbWorkAdrees);
            this.tabInfo.Controls.Add(this.tbTaxNumber);
            this.tabInfo.Controls.Add(this.tbLocalName);
            this.tabInfo.Controls.Add(this.tbCellPhone);
            this.tabInfo.Controls.Add(this.tbEmail);
            this.tabInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabInfo.ImageOptions.SvgImage")));
            this.tabInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(796, 278);
            this.tabInfo.Text = "Info";
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(113, 121);
            this.stbParent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.AutoHeight = false;
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParent.Properties.ReadOnly = true;
            this.stbParent.Size = new System.Drawing.Size(192, 46);
            this.stbParent.TabIndex = 24;
            // 
            // dtDateOfBirth
            // 
            this.dtDateOfBirth.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtDateOfBirth.EditValue = new System.DateTime(2024, 9, 2, 12, 49, 15, 191);
            this.dtDateOfBirth.Label = "Date of Birth";
            this.dtDateOfBirth.LabelArabic = "تاريخ الميلاد";
            this.dtDateOfBirth.Location = new System.Drawing.Point(448, 121);
            this.dtDateOfBirth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtDateOfBirth.Name = "dtDateOfBirth";
            this.dtDateOfBirth.Properties.AutoHeight = false;
            this.dtDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOfBirth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOfBirth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtDateOfBirth.Properties.MaskSettings.Set("mask", "d");
            this.dtDateOfBirth.Properties.UseMaskAsDisplayFormat = true;
            this.dtDateOfBirth.Size = new System.Drawing.Size(189, 46);
            this.dtDateOfBirth.TabIndex = 15;
            // 
            // tbWorkAdrees
            // 
            this.tbWorkAdrees.Label = "Work Adrees";
            this.tbWorkAdrees.LabelArabic = "عنوان العمل";
            this.tbWorkAdrees.Location = new System.Drawing.Point(113, 174);
            this.tbWorkAdrees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbWorkAdrees.Name = "tbWorkAdrees";
            this.tbWorkAdrees.Size = new System.Drawing.Size(191, 46);
            this.tbWorkAdrees.TabIndex = 6;
            // 
            // tbTaxNumber
            // 
            this.tbTaxNumber.Label = "Tax No";
            this.tbTaxNumber.LabelArabic = "الرقم الضريبي";
            this.tbTaxNumber.Location = new System.Drawing.Point(113, 67);
            this.tbTaxNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbTaxNumber.Name = "tbTaxNumber";
            this.tbTaxNumber.Size = new System.Drawing.Size(192, 46);
            this.tbTaxNumber.TabIndex = 2;
            // 
            // tabDiscount
            // 
            this.tabDiscount.Controls.Add(this.dtDiscountCardExpiryDate);
            this.tabDiscount.Controls.Add(this.stbDiscount);
            this.tabDiscount.Controls.Add(this.tbDiscountCardNumber);
            this.tabDiscount.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabDiscount.ImageOptions.SvgImage")));
            this.tabDiscount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabDiscount.Name = "tabDiscount";
            this.tabDiscount.Size = new System.Drawing.Size(796, 278);
            this.tabDiscount.Text = "Discount";
            // 
            // dtDiscountCardExpiryDate
            // 
            this.dtDiscountCardExpiryDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtDiscountCardExpiryDate.EditValue = new System.DateTime(2024, 9, 2, 12, 49, 15, 206);
            this.dtDiscountCardExpiryDate.Label = "Card Expiry Date";
            this.dtDiscountCardExpiryDate.LabelArabic = "تاريخ الإنتهاء";
            this.dtDiscountCardExpiryDate.Location = new System.Drawing.Point(127, 77);
            this.dtDiscountCardExpiryDate.Name = "dtDiscountCardExpiryDate";
            this.dtDiscountCardExpiryDate.Properties.AutoHeight = false;
            this.dtDiscountCardExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDiscountCardExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDiscountCardExpiryDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtDiscountCardExpiryDate.Properties.MaskSettings.Set("mask", "d");
            this.dtDiscountCardExpiryDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtDiscountCardExpiryDate.Size = new System.Drawing.Size(192, 40);
            this.dtDiscountCardExpiryDate.TabIndex = 254;
            // 
            // stbDiscount
            // 
            this.stbDiscount.Label = "Discount";
            this.stbDiscount.LabelArabic = "خصم";
            this.stbDiscount.Location = new System.Drawing.Point(127, 16);
            this.stbDiscount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbDiscount.MinimumSize = new System.Drawing.Size(0, 46);
            this.stbDiscount.Name = "stbDiscount";
            this.stbDiscount.Properties.AutoHeight = false;
            this.stbDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbDiscount.Size = new System.Drawing.Size(192, 46);
            this.stbDiscount.TabIndex = 248;
            this.stbDiscount.SelectClick += new System.EventHandler(this.stbDiscount_SelectClick);
            // 
            // tbDiscountCardNumber
            // 
            this.tbDiscountCardNumber.Label = "Card Number";
            this.tbDiscountCardNumber.LabelArabic = "رقم البطاقة";
            this.tbDiscountCardNumber.Location = new System.Drawing.Point(458, 16);
            this.tbDiscountCardNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDiscountCardNumber.Name = "tbDiscountCardNumber";
            this.tbDiscountCardNumber.Size = new System.Drawing.Size(192, 46);
            this.tbDiscountCardNumber.TabIndex = 249;
            // 
            // frmCustomerSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 360);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsCustSupp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmCustomerSimple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Simple";
            this.Load += new System.EventHandler(this.frmCustomerSimple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).EndInit();
            this.tabDiscount.ResumeLayout(false);
            this.tabDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiscountCardExpiryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiscountCardExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDiscount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinMemoEdit tbLocalName;
        private WinControls.WinToolStripItm tsCustSupp;
        private WinControls.WinMemoEdit tbEmail;
        private WinControls.WinMemoEdit tbCellPhone;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabInfo;
        private DevExpress.XtraTab.XtraTabPage tabDiscount;
        private WinControls.WinButtonEdit stbDiscount;
        private WinControls.WinMemoEdit tbDiscountCardNumber;
        private WinControls.WinMemoEdit tbTaxNumber;
        private WinControls.WinMemoEdit tbWorkAdrees;
        private WinControls.DevExpressControls.DevDateEdit dtDateOfBirth;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.DevExpressControls.DevDateEdit dtDiscountCardExpiryDate;
    }
}
