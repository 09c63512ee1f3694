namespace AccountsProj.PointOfSale
{
    partial class frmCashUpProperty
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
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsProj.PointOfSale.frmCashUpProperty));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tsfrmCashUpProperty = new WinControls.WinToolStripItm(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.stbSaleReturnCashBox = new WinControls.WinButtonEdit();
            this.stbAccountPaymentCashBox = new WinControls.WinButtonEdit();
            this.stbAccountSurplus = new WinControls.WinButtonEdit();
            this.stbAccountReceiptCashBox = new WinControls.WinButtonEdit();
            this.stbAccountShortage = new WinControls.WinButtonEdit();
            this.stbAccountCash = new WinControls.WinButtonEdit();
            this.stbCashier = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.cbShowSaleReturn = new WinControls.WinCheckBox();
            this.cbFullScreen = new WinControls.WinCheckBox();
            this.cbCashUpToDateTime = new WinControls.WinCheckBox();
            this.cbIncludePrintItems = new WinControls.WinCheckBox();
            this.cbShowInvoices = new WinControls.WinCheckBox();
            this.cbShowPaymentVouchers = new WinControls.WinCheckBox();
            this.cbShowReceiptVouchers = new WinControls.WinCheckBox();
            this.TabAfterSaving = new DevExpress.XtraTab.XtraTabPage();
            this.gcCashNote = new DevExpress.XtraGrid.GridControl();
            this.gvCashNote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbPrintCashUpAfterSave = new WinControls.WinCheckBox();
            this.cbEmailAfterSave = new WinControls.WinCheckBox();
            this.cbPrintItemsAfterSave = new WinControls.WinCheckBox();
            this.cbAutoManufacturing = new WinControls.WinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabPageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbSaleReturnCashBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountPaymentCashBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountSurplus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountReceiptCashBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountShortage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            this.TabAfterSaving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(116, 33);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 20);
            this.tbCode.TabIndex = 15;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(116, 59);
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 17;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(387, 59);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
            this.tbEnglishName.TabIndex = 18;
            // 
            // tsfrmCashUpProperty
            // 
            this.tsfrmCashUpProperty.Location = new System.Drawing.Point(0, 0);
            this.tsfrmCashUpProperty.Name = "tsfrmCashUpProperty";
            this.tsfrmCashUpProperty.Size = new System.Drawing.Size(700, 38);
            this.tsfrmCashUpProperty.TabIndex = 16;
            this.tsfrmCashUpProperty.tb_KeyDown = null;
            this.tsfrmCashUpProperty.Text = "winToolStripItm1";
            this.tsfrmCashUpProperty.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsfrmCashUpProperty_ItemClicked);
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(116, 276);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(436, 20);
            this.tbNote.TabIndex = 18;
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(116, 302);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(56, 47);
            this.pictureEdit.TabIndex = 327;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabPageInfo;
            this.xtraTabControl1.Size = new System.Drawing.Size(700, 381);
            this.xtraTabControl1.TabIndex = 349;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageInfo,
            this.TabAfterSaving});
            // 
            // TabPageInfo
            // 
            this.TabPageInfo.Controls.Add(this.cbAutoManufacturing);
            this.TabPageInfo.Controls.Add(this.stbSaleReturnCashBox);
            this.TabPageInfo.Controls.Add(this.stbAccountPaymentCashBox);
            this.TabPageInfo.Controls.Add(this.stbAccountSurplus);
            this.TabPageInfo.Controls.Add(this.stbAccountReceiptCashBox);
            this.TabPageInfo.Controls.Add(this.stbAccountShortage);
            this.TabPageInfo.Controls.Add(this.stbAccountCash);
            this.TabPageInfo.Controls.Add(this.stbCashier);
            this.TabPageInfo.Controls.Add(this.stbBranch);
            this.TabPageInfo.Controls.Add(this.cbShowSaleReturn);
            this.TabPageInfo.Controls.Add(this.cbFullScreen);
            this.TabPageInfo.Controls.Add(this.cbCashUpToDateTime);
            this.TabPageInfo.Controls.Add(this.cbIncludePrintItems);
            this.TabPageInfo.Controls.Add(this.tbNote);
            this.TabPageInfo.Controls.Add(this.cbShowInvoices);
            this.TabPageInfo.Controls.Add(this.cbShowPaymentVouchers);
            this.TabPageInfo.Controls.Add(this.cbShowReceiptVouchers);
            this.TabPageInfo.Controls.Add(this.tbEnglishName);
            this.TabPageInfo.Controls.Add(this.pictureEdit);
            this.TabPageInfo.Controls.Add(this.tbLocalName);
            this.TabPageInfo.Controls.Add(this.tbCode);
            this.TabPageInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageInfo.ImageOptions.Image")));
            this.TabPageInfo.Name = "TabPageInfo";
            this.TabPageInfo.Size = new System.Drawing.Size(698, 353);
            this.TabPageInfo.Text = "Info";
            // 
            // stbSaleReturnCashBox
            // 
            this.stbSaleReturnCashBox.Label = "SaleReturn CashBox";
            this.stbSaleReturnCashBox.LabelArabic = "حساب المرتجع";
            this.stbSaleReturnCashBox.Location = new System.Drawing.Point(116, 165);
            this.stbSaleReturnCashBox.Name = "stbSaleReturnCashBox";
            this.stbSaleReturnCashBox.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSaleReturnCashBox.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSaleReturnCashBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSaleReturnCashBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbSaleReturnCashBox.Size = new System.Drawing.Size(165, 20);
            this.stbSaleReturnCashBox.TabIndex = 446;
            this.stbSaleReturnCashBox.SelectClick += new System.EventHandler(this.stbSaleReturnCashBox_SelectClick);
            // 
            // stbAccountPaymentCashBox
            // 
            this.stbAccountPaymentCashBox.Label = "Payment CashBox";
            this.stbAccountPaymentCashBox.LabelArabic = "حساب الدفع";
            this.stbAccountPaymentCashBox.Location = new System.Drawing.Point(387, 138);
            this.stbAccountPaymentCashBox.Name = "stbAccountPaymentCashBox";
            this.stbAccountPaymentCashBox.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountPaymentCashBox.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountPaymentCashBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountPaymentCashBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountPaymentCashBox.Size = new System.Drawing.Size(165, 20);
            this.stbAccountPaymentCashBox.TabIndex = 425;
            this.stbAccountPaymentCashBox.SelectClick += new System.EventHandler(this.stbAccountPaymentCashBox_SelectClick);
            // 
            // stbAccountSurplus
            // 
            this.stbAccountSurplus.Label = "Account Surplus";
            this.stbAccountSurplus.LabelArabic = "حساب الفائض";
            this.stbAccountSurplus.Location = new System.Drawing.Point(387, 111);
            this.stbAccountSurplus.Name = "stbAccountSurplus";
            this.stbAccountSurplus.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountSurplus.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountSurplus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountSurplus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountSurplus.Size = new System.Drawing.Size(165, 20);
            this.stbAccountSurplus.TabIndex = 424;
            this.stbAccountSurplus.SelectClick += new System.EventHandler(this.stbAccountSurplus_SelectClick);
            // 
            // stbAccountReceiptCashBox
            // 
            this.stbAccountReceiptCashBox.Label = "Receipt CashBox";
            this.stbAccountReceiptCashBox.LabelArabic = "حساب الاستلام";
            this.stbAccountReceiptCashBox.Location = new System.Drawing.Point(116, 138);
            this.stbAccountReceiptCashBox.Name = "stbAccountReceiptCashBox";
            this.stbAccountReceiptCashBox.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountReceiptCashBox.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountReceiptCashBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountReceiptCashBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountReceiptCashBox.Size = new System.Drawing.Size(165, 20);
            this.stbAccountReceiptCashBox.TabIndex = 422;
            this.stbAccountReceiptCashBox.SelectClick += new System.EventHandler(this.stbAccountReceiptCashBox_SelectClick);
            // 
            // stbAccountShortage
            // 
            this.stbAccountShortage.Label = "Account Shortage";
            this.stbAccountShortage.LabelArabic = "حساب النقص";
            this.stbAccountShortage.Location = new System.Drawing.Point(116, 111);
            this.stbAccountShortage.Name = "stbAccountShortage";
            this.stbAccountShortage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountShortage.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountShortage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountShortage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountShortage.Size = new System.Drawing.Size(165, 20);
            this.stbAccountShortage.TabIndex = 421;
            this.stbAccountShortage.SelectClick += new System.EventHandler(this.stbAccountShortage_SelectClick);
            // 
            // stbAccountCash
            // 
            this.stbAccountCash.Label = "Account Cash";
            this.stbAccountCash.LabelArabic = "حساب الصندوق";
            this.stbAccountCash.Location = new System.Drawing.Point(387, 85);
            this.stbAccountCash.Name = "stbAccountCash";
            this.stbAccountCash.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountCash.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountCash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountCash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountCash.Size = new System.Drawing.Size(165, 20);
            this.stbAccountCash.TabIndex = 420;
            this.stbAccountCash.SelectClick += new System.EventHandler(this.stbAccountCash_SelectClick);
            // 
            // stbCashier
            // 
            this.stbCashier.Label = "Cashier";
            this.stbCashier.LabelArabic = "البائع";
            this.stbCashier.Location = new System.Drawing.Point(387, 33);
            this.stbCashier.Name = "stbCashier";
            this.stbCashier.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCashier.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCashier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCashier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCashier.Size = new System.Drawing.Size(165, 20);
            this.stbCashier.TabIndex = 419;
            this.stbCashier.SelectClick += new System.EventHandler(this.stbCashier_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(116, 85);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 390;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // cbShowSaleReturn
            // 
            this.cbShowSaleReturn.AutoSize = true;
            this.cbShowSaleReturn.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowSaleReturn.IsLabelTop = false;
            this.cbShowSaleReturn.Label = "Show SaleReturn";
            this.cbShowSaleReturn.LabelArabic = "إضهار المرتجع";
            this.cbShowSaleReturn.Location = new System.Drawing.Point(387, 235);
            this.cbShowSaleReturn.Name = "cbShowSaleReturn";
            this.cbShowSaleReturn.Size = new System.Drawing.Size(15, 14);
            this.cbShowSaleReturn.TabIndex = 362;
            this.cbShowSaleReturn.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowSaleReturn.UseVisualStyleBackColor = true;
            // 
            // cbFullScreen
            // 
            this.cbFullScreen.AutoSize = true;
            this.cbFullScreen.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbFullScreen.IsLabelTop = false;
            this.cbFullScreen.Label = "Full Screen";
            this.cbFullScreen.LabelArabic = "شاشة كاملة";
            this.cbFullScreen.Location = new System.Drawing.Point(121, 255);
            this.cbFullScreen.Name = "cbFullScreen";
            this.cbFullScreen.Size = new System.Drawing.Size(15, 14);
            this.cbFullScreen.TabIndex = 362;
            this.cbFullScreen.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbFullScreen.UseVisualStyleBackColor = true;
            // 
            // cbCashUpToDateTime
            // 
            this.cbCashUpToDateTime.AutoSize = true;
            this.cbCashUpToDateTime.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCashUpToDateTime.IsLabelTop = false;
            this.cbCashUpToDateTime.Label = "CashUp To Date&Time";
            this.cbCashUpToDateTime.LabelArabic = "إغلاق الى تاريخ و وقت";
            this.cbCashUpToDateTime.Location = new System.Drawing.Point(121, 235);
            this.cbCashUpToDateTime.Name = "cbCashUpToDateTime";
            this.cbCashUpToDateTime.Size = new System.Drawing.Size(15, 14);
            this.cbCashUpToDateTime.TabIndex = 362;
            this.cbCashUpToDateTime.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCashUpToDateTime.UseVisualStyleBackColor = true;
            // 
            // cbIncludePrintItems
            // 
            this.cbIncludePrintItems.AutoSize = true;
            this.cbIncludePrintItems.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIncludePrintItems.IsLabelTop = false;
            this.cbIncludePrintItems.Label = "In.Print Items";
            this.cbIncludePrintItems.LabelArabic = "إدراج طباعة المواد";
            this.cbIncludePrintItems.Location = new System.Drawing.Point(121, 215);
            this.cbIncludePrintItems.Name = "cbIncludePrintItems";
            this.cbIncludePrintItems.Size = new System.Drawing.Size(15, 14);
            this.cbIncludePrintItems.TabIndex = 362;
            this.cbIncludePrintItems.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIncludePrintItems.UseVisualStyleBackColor = true;
            // 
            // cbShowInvoices
            // 
            this.cbShowInvoices.AutoSize = true;
            this.cbShowInvoices.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowInvoices.IsLabelTop = false;
            this.cbShowInvoices.Label = "Show Invoices";
            this.cbShowInvoices.LabelArabic = "إضهار الفواتير";
            this.cbShowInvoices.Location = new System.Drawing.Point(387, 195);
            this.cbShowInvoices.Name = "cbShowInvoices";
            this.cbShowInvoices.Size = new System.Drawing.Size(15, 14);
            this.cbShowInvoices.TabIndex = 337;
            this.cbShowInvoices.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowInvoices.UseVisualStyleBackColor = true;
            // 
            // cbShowPaymentVouchers
            // 
            this.cbShowPaymentVouchers.AutoSize = true;
            this.cbShowPaymentVouchers.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowPaymentVouchers.IsLabelTop = false;
            this.cbShowPaymentVouchers.Label = "Payment Vouchers";
            this.cbShowPaymentVouchers.LabelArabic = "سندات الصرف";
            this.cbShowPaymentVouchers.Location = new System.Drawing.Point(121, 195);
            this.cbShowPaymentVouchers.Name = "cbShowPaymentVouchers";
            this.cbShowPaymentVouchers.Size = new System.Drawing.Size(15, 14);
            this.cbShowPaymentVouchers.TabIndex = 337;
            this.cbShowPaymentVouchers.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowPaymentVouchers.UseVisualStyleBackColor = true;
            // 
            // cbShowReceiptVouchers
            // 
            this.cbShowReceiptVouchers.AutoSize = true;
            this.cbShowReceiptVouchers.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowReceiptVouchers.IsLabelTop = false;
            this.cbShowReceiptVouchers.Label = "Receipt Vouchers";
            this.cbShowReceiptVouchers.LabelArabic = "سندات القبض";
            this.cbShowReceiptVouchers.Location = new System.Drawing.Point(387, 215);
            this.cbShowReceiptVouchers.Name = "cbShowReceiptVouchers";
            this.cbShowReceiptVouchers.Size = new System.Drawing.Size(15, 14);
            this.cbShowReceiptVouchers.TabIndex = 337;
            this.cbShowReceiptVouchers.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowReceiptVouchers.UseVisualStyleBackColor = true;
            // 
            // TabAfterSaving
            // 
            this.TabAfterSaving.Controls.Add(this.gcCashNote);
            this.TabAfterSaving.Controls.Add(this.cbPrintCashUpAfterSave);
            this.TabAfterSaving.Controls.Add(this.cbEmailAfterSave);
            this.TabAfterSaving.Controls.Add(this.cbPrintItemsAfterSave);
            this.TabAfterSaving.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAfterSaving.ImageOptions.Image")));
            this.TabAfterSaving.Name = "TabAfterSaving";
            this.TabAfterSaving.Size = new System.Drawing.Size(698, 353);
            this.TabAfterSaving.Text = "After Saving";
            // 
            // gcCashNote
            // 
            this.gcCashNote.Location = new System.Drawing.Point(37, 82);
            this.gcCashNote.MainView = this.gvCashNote;
            this.gcCashNote.Name = "gcCashNote";
            this.gcCashNote.Size = new System.Drawing.Size(420, 260);
            this.gcCashNote.TabIndex = 344;
            this.gcCashNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCashNote});
            // 
            // gvCashNote
            // 
            this.gvCashNote.GridControl = this.gcCashNote;
            this.gvCashNote.Name = "gvCashNote";
            this.gvCashNote.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCashNote_CellValueChanged);
            // 
            // cbPrintCashUpAfterSave
            // 
            this.cbPrintCashUpAfterSave.AutoSize = true;
            this.cbPrintCashUpAfterSave.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintCashUpAfterSave.IsLabelTop = false;
            this.cbPrintCashUpAfterSave.Label = "Print CashUp";
            this.cbPrintCashUpAfterSave.LabelArabic = "طباعة اليومية";
            this.cbPrintCashUpAfterSave.Location = new System.Drawing.Point(386, 10);
            this.cbPrintCashUpAfterSave.Name = "cbPrintCashUpAfterSave";
            this.cbPrintCashUpAfterSave.Size = new System.Drawing.Size(15, 14);
            this.cbPrintCashUpAfterSave.TabIndex = 338;
            this.cbPrintCashUpAfterSave.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintCashUpAfterSave.UseVisualStyleBackColor = true;
            // 
            // cbEmailAfterSave
            // 
            this.cbEmailAfterSave.AutoSize = true;
            this.cbEmailAfterSave.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEmailAfterSave.IsLabelTop = false;
            this.cbEmailAfterSave.Label = "Email Users";
            this.cbEmailAfterSave.LabelArabic = "إرسال بريد الكتروني";
            this.cbEmailAfterSave.Location = new System.Drawing.Point(120, 40);
            this.cbEmailAfterSave.Name = "cbEmailAfterSave";
            this.cbEmailAfterSave.Size = new System.Drawing.Size(15, 14);
            this.cbEmailAfterSave.TabIndex = 339;
            this.cbEmailAfterSave.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEmailAfterSave.UseVisualStyleBackColor = true;
            // 
            // cbPrintItemsAfterSave
            // 
            this.cbPrintItemsAfterSave.AutoSize = true;
            this.cbPrintItemsAfterSave.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintItemsAfterSave.IsLabelTop = false;
            this.cbPrintItemsAfterSave.Label = "Print Items";
            this.cbPrintItemsAfterSave.LabelArabic = "طباعة المواد";
            this.cbPrintItemsAfterSave.Location = new System.Drawing.Point(120, 17);
            this.cbPrintItemsAfterSave.Name = "cbPrintItemsAfterSave";
            this.cbPrintItemsAfterSave.Size = new System.Drawing.Size(15, 14);
            this.cbPrintItemsAfterSave.TabIndex = 340;
            this.cbPrintItemsAfterSave.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintItemsAfterSave.UseVisualStyleBackColor = true;
            // 
            // cbAutoManufacturing
            // 
            this.cbAutoManufacturing.AutoSize = true;
            this.cbAutoManufacturing.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoManufacturing.IsLabelTop = false;
            this.cbAutoManufacturing.Label = "Auto Manufacturing";
            this.cbAutoManufacturing.LabelArabic = "تصنيع تلقائي";
            this.cbAutoManufacturing.Location = new System.Drawing.Point(387, 255);
            this.cbAutoManufacturing.Name = "cbAutoManufacturing";
            this.cbAutoManufacturing.Size = new System.Drawing.Size(15, 14);
            this.cbAutoManufacturing.TabIndex = 466;
            this.cbAutoManufacturing.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoManufacturing.UseVisualStyleBackColor = true;
            // 
            // frmCashUpProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 419);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsfrmCashUpProperty);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCashUpProperty";
            this.Text = "CashUp Property";
            this.Load += new System.EventHandler(this.frmCashUpProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabPageInfo.ResumeLayout(false);
            this.TabPageInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbSaleReturnCashBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountPaymentCashBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountSurplus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountReceiptCashBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountShortage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            this.TabAfterSaving.ResumeLayout(false);
            this.TabAfterSaving.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashNote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinToolStripItm tsfrmCashUpProperty;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabPageInfo;
        private WinControls.WinCheckBox cbShowPaymentVouchers;
        private WinControls.WinCheckBox cbShowReceiptVouchers;
        private WinControls.WinCheckBox cbShowInvoices;
        private DevExpress.XtraTab.XtraTabPage TabAfterSaving;
        private WinControls.WinCheckBox cbPrintCashUpAfterSave;
        private WinControls.WinCheckBox cbEmailAfterSave;
        private WinControls.WinCheckBox cbPrintItemsAfterSave;
        private WinControls.WinCheckBox cbIncludePrintItems;
        private WinControls.WinCheckBox cbCashUpToDateTime;
        private WinControls.WinCheckBox cbShowSaleReturn;
        private WinControls.WinCheckBox cbFullScreen;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbCashier;
        private WinControls.WinButtonEdit stbAccountPaymentCashBox;
        private WinControls.WinButtonEdit stbAccountSurplus;
        private WinControls.WinButtonEdit stbAccountReceiptCashBox;
        private WinControls.WinButtonEdit stbAccountShortage;
        private WinControls.WinButtonEdit stbAccountCash;
        private WinControls.WinButtonEdit stbSaleReturnCashBox;
        private DevExpress.XtraGrid.GridControl gcCashNote;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCashNote;
        private WinControls.WinCheckBox cbAutoManufacturing;
    }
}
