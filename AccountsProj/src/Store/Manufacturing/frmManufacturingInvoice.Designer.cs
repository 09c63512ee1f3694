namespace AccountsProj.Store.Manufacturing
{
    partial class frmManufacturingInvoice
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsManufacturingInvoice = new WinControls.WinToolStripItm(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.ssManufacturingInvoice = new System.Windows.Forms.StatusStrip();
            this.gFooterInfo = new DevExpress.XtraEditors.PanelControl();
            this.cbIsDiscountInclusiveTax = new WinControls.WinCheckBox();
            this.tbInvoiceTaxTotal = new WinControls.WinTextBox(this.components);
            this.tbInvoiceTotalNet = new WinControls.WinTextBox(this.components);
            this.tbInvoiceDiscount = new WinControls.WinTextBox(this.components);
            this.tbInvoiceTotalGross = new WinControls.WinTextBox(this.components);
            this.gAccounts = new DevExpress.XtraEditors.PanelControl();
            this.stbContractingAdvanceAccount = new WinControls.WinButtonEdit();
            this.stbContractingRetentionAccount = new WinControls.WinButtonEdit();
            this.stbDiscountAcc = new WinControls.WinButtonEdit();
            this.stbAccountCredit = new WinControls.WinButtonEdit();
            this.stbAccountDebit = new WinControls.WinButtonEdit();
            this.cbContractingVat = new WinControls.WinLookUpEdit();
            this.gcSaleInvoice = new DevExpress.XtraGrid.GridControl();
            this.gvSaleInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPurchaseInvoice = new DevExpress.XtraGrid.GridControl();
            this.gvPurchaseInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dtDueDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtInvoiceDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.stbShippingAddress = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbFollowUp = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.cbStore = new WinControls.WinLookUpEdit();
            this.tbInvoiceCode = new WinControls.WinTextBox(this.components);
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbCurrencyEquivalent = new WinControls.WinTextBox(this.components);
            this.tbDocument = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lRowItems = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lManufacturedItems = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFooterInfo)).BeginInit();
            this.gFooterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gAccounts)).BeginInit();
            this.gAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingAdvanceAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingRetentionAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDiscountAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountDebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbContractingVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSaleInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFollowUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lRowItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lManufacturedItems)).BeginInit();
            this.SuspendLayout();
            // 
            // tsManufacturingInvoice
            // 
            this.tsManufacturingInvoice.Location = new System.Drawing.Point(0, 0);
            this.tsManufacturingInvoice.Name = "tsManufacturingInvoice";
            this.tsManufacturingInvoice.Size = new System.Drawing.Size(1084, 38);
            this.tsManufacturingInvoice.TabIndex = 0;
            this.tsManufacturingInvoice.tb_KeyDown = null;
            this.tsManufacturingInvoice.Text = "winToolStripItm1";
            this.tsManufacturingInvoice.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsManufacturingInvoice_ItemClicked);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.ssManufacturingInvoice);
            this.layoutControlMain.Controls.Add(this.gFooterInfo);
            this.layoutControlMain.Controls.Add(this.gAccounts);
            this.layoutControlMain.Controls.Add(this.gcSaleInvoice);
            this.layoutControlMain.Controls.Add(this.gcPurchaseInvoice);
            this.layoutControlMain.Controls.Add(this.panelControl1);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 38);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.Root;
            this.layoutControlMain.Size = new System.Drawing.Size(1084, 623);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // ssManufacturingInvoice
            // 
            this.ssManufacturingInvoice.AutoSize = false;
            this.ssManufacturingInvoice.Dock = System.Windows.Forms.DockStyle.None;
            this.ssManufacturingInvoice.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ssManufacturingInvoice.Location = new System.Drawing.Point(2, 600);
            this.ssManufacturingInvoice.Name = "ssManufacturingInvoice";
            this.ssManufacturingInvoice.Size = new System.Drawing.Size(1080, 21);
            this.ssManufacturingInvoice.TabIndex = 1;
            // 
            // gFooterInfo
            // 
            this.gFooterInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gFooterInfo.Controls.Add(this.cbIsDiscountInclusiveTax);
            this.gFooterInfo.Controls.Add(this.tbInvoiceTaxTotal);
            this.gFooterInfo.Controls.Add(this.tbInvoiceTotalNet);
            this.gFooterInfo.Controls.Add(this.tbInvoiceDiscount);
            this.gFooterInfo.Controls.Add(this.tbInvoiceTotalGross);
            this.gFooterInfo.Location = new System.Drawing.Point(544, 442);
            this.gFooterInfo.Name = "gFooterInfo";
            this.gFooterInfo.Size = new System.Drawing.Size(538, 154);
            this.gFooterInfo.TabIndex = 5;
            // 
            // cbIsDiscountInclusiveTax
            // 
            this.cbIsDiscountInclusiveTax.AutoSize = true;
            this.cbIsDiscountInclusiveTax.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsDiscountInclusiveTax.IsLabelTop = false;
            this.cbIsDiscountInclusiveTax.Label = "Inclusive Tax";
            this.cbIsDiscountInclusiveTax.LabelArabic = "شامل الضريبه";
            this.cbIsDiscountInclusiveTax.Location = new System.Drawing.Point(74, 36);
            this.cbIsDiscountInclusiveTax.Name = "cbIsDiscountInclusiveTax";
            this.cbIsDiscountInclusiveTax.Size = new System.Drawing.Size(15, 14);
            this.cbIsDiscountInclusiveTax.TabIndex = 315;
            this.cbIsDiscountInclusiveTax.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsDiscountInclusiveTax.UseVisualStyleBackColor = true;
            // 
            // tbInvoiceTaxTotal
            // 
            this.tbInvoiceTaxTotal.DecmailRound = 2;
            this.tbInvoiceTaxTotal.DelayedTextChangedTimeout = 0;
            this.tbInvoiceTaxTotal.IsDecmailRound = false;
            this.tbInvoiceTaxTotal.Label = "Tax Total";
            this.tbInvoiceTaxTotal.LabelArabic = "إجمالي الضريبة";
            this.tbInvoiceTaxTotal.Location = new System.Drawing.Point(166, 56);
            this.tbInvoiceTaxTotal.Name = "tbInvoiceTaxTotal";
            this.tbInvoiceTaxTotal.ReadOnly = true;
            this.tbInvoiceTaxTotal.Size = new System.Drawing.Size(129, 21);
            this.tbInvoiceTaxTotal.TabIndex = 4;
            // 
            // tbInvoiceTotalNet
            // 
            this.tbInvoiceTotalNet.DecmailRound = 2;
            this.tbInvoiceTotalNet.DelayedTextChangedTimeout = 0;
            this.tbInvoiceTotalNet.IsDecmailRound = false;
            this.tbInvoiceTotalNet.Label = "Total Net";
            this.tbInvoiceTotalNet.LabelArabic = "الصافي";
            this.tbInvoiceTotalNet.Location = new System.Drawing.Point(166, 80);
            this.tbInvoiceTotalNet.Name = "tbInvoiceTotalNet";
            this.tbInvoiceTotalNet.ReadOnly = true;
            this.tbInvoiceTotalNet.Size = new System.Drawing.Size(129, 21);
            this.tbInvoiceTotalNet.TabIndex = 4;
            // 
            // tbInvoiceDiscount
            // 
            this.tbInvoiceDiscount.DecmailRound = 2;
            this.tbInvoiceDiscount.DelayedTextChangedTimeout = 0;
            this.tbInvoiceDiscount.IsDecmailRound = false;
            this.tbInvoiceDiscount.Label = "Discount";
            this.tbInvoiceDiscount.LabelArabic = "الخصم";
            this.tbInvoiceDiscount.Location = new System.Drawing.Point(166, 31);
            this.tbInvoiceDiscount.Name = "tbInvoiceDiscount";
            this.tbInvoiceDiscount.Size = new System.Drawing.Size(129, 21);
            this.tbInvoiceDiscount.TabIndex = 4;
            // 
            // tbInvoiceTotalGross
            // 
            this.tbInvoiceTotalGross.DecmailRound = 2;
            this.tbInvoiceTotalGross.DelayedTextChangedTimeout = 0;
            this.tbInvoiceTotalGross.IsDecmailRound = false;
            this.tbInvoiceTotalGross.Label = "Total Gross";
            this.tbInvoiceTotalGross.LabelArabic = "اجمالي المبلغ";
            this.tbInvoiceTotalGross.Location = new System.Drawing.Point(166, 6);
            this.tbInvoiceTotalGross.Name = "tbInvoiceTotalGross";
            this.tbInvoiceTotalGross.ReadOnly = true;
            this.tbInvoiceTotalGross.Size = new System.Drawing.Size(129, 21);
            this.tbInvoiceTotalGross.TabIndex = 4;
            // 
            // gAccounts
            // 
            this.gAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gAccounts.Controls.Add(this.stbContractingAdvanceAccount);
            this.gAccounts.Controls.Add(this.stbContractingRetentionAccount);
            this.gAccounts.Controls.Add(this.stbDiscountAcc);
            this.gAccounts.Controls.Add(this.stbAccountCredit);
            this.gAccounts.Controls.Add(this.stbAccountDebit);
            this.gAccounts.Controls.Add(this.cbContractingVat);
            this.gAccounts.Location = new System.Drawing.Point(2, 442);
            this.gAccounts.Name = "gAccounts";
            this.gAccounts.Size = new System.Drawing.Size(538, 154);
            this.gAccounts.TabIndex = 4;
            // 
            // stbContractingAdvanceAccount
            // 
            this.stbContractingAdvanceAccount.Label = "Advance";
            this.stbContractingAdvanceAccount.LabelArabic = "دفعه مقدمه";
            this.stbContractingAdvanceAccount.Location = new System.Drawing.Point(77, 99);
            this.stbContractingAdvanceAccount.Name = "stbContractingAdvanceAccount";
            this.stbContractingAdvanceAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbContractingAdvanceAccount.Size = new System.Drawing.Size(145, 20);
            this.stbContractingAdvanceAccount.TabIndex = 501;
            this.stbContractingAdvanceAccount.SelectClick += new System.EventHandler(this.stbContractingAdvanceAccount_SelectClick);
            // 
            // stbContractingRetentionAccount
            // 
            this.stbContractingRetentionAccount.Label = "Retention";
            this.stbContractingRetentionAccount.LabelArabic = "المحتجزات";
            this.stbContractingRetentionAccount.Location = new System.Drawing.Point(77, 75);
            this.stbContractingRetentionAccount.Name = "stbContractingRetentionAccount";
            this.stbContractingRetentionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbContractingRetentionAccount.Size = new System.Drawing.Size(145, 20);
            this.stbContractingRetentionAccount.TabIndex = 500;
            this.stbContractingRetentionAccount.SelectClick += new System.EventHandler(this.stbContractingRetentionAccount_SelectClick);
            // 
            // stbDiscountAcc
            // 
            this.stbDiscountAcc.Label = "Discount Acc.";
            this.stbDiscountAcc.LabelArabic = "حساب الخصم";
            this.stbDiscountAcc.Location = new System.Drawing.Point(77, 51);
            this.stbDiscountAcc.Name = "stbDiscountAcc";
            this.stbDiscountAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbDiscountAcc.Size = new System.Drawing.Size(145, 20);
            this.stbDiscountAcc.TabIndex = 498;
            this.stbDiscountAcc.SelectClick += new System.EventHandler(this.stbDiscountAcc_SelectClick);
            // 
            // stbAccountCredit
            // 
            this.stbAccountCredit.Label = "Credit";
            this.stbAccountCredit.LabelArabic = "دائن";
            this.stbAccountCredit.Location = new System.Drawing.Point(77, 29);
            this.stbAccountCredit.Name = "stbAccountCredit";
            this.stbAccountCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccountCredit.Size = new System.Drawing.Size(145, 20);
            this.stbAccountCredit.TabIndex = 487;
            this.stbAccountCredit.SelectClick += new System.EventHandler(this.stbAccountCredit_SelectClick);
            // 
            // stbAccountDebit
            // 
            this.stbAccountDebit.Label = "Debit";
            this.stbAccountDebit.LabelArabic = "مدين";
            this.stbAccountDebit.Location = new System.Drawing.Point(77, 6);
            this.stbAccountDebit.Name = "stbAccountDebit";
            this.stbAccountDebit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccountDebit.Size = new System.Drawing.Size(145, 20);
            this.stbAccountDebit.TabIndex = 476;
            this.stbAccountDebit.SelectClick += new System.EventHandler(this.stbAccountDebit_SelectClick);
            // 
            // cbContractingVat
            // 
            this.cbContractingVat.EnableTextEntry = false;
            this.cbContractingVat.IsFinancialYear = false;
            this.cbContractingVat.IsTaxPeriod = false;
            this.cbContractingVat.Label = "Vat";
            this.cbContractingVat.LabelArabic = "الضريبة";
            this.cbContractingVat.Location = new System.Drawing.Point(77, 124);
            this.cbContractingVat.Name = "cbContractingVat";
            this.cbContractingVat.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbContractingVat.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbContractingVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbContractingVat.ShowUnselectedItem = true;
            this.cbContractingVat.Size = new System.Drawing.Size(145, 20);
            this.cbContractingVat.TabIndex = 464;
            this.cbContractingVat.Visible = false;
            // 
            // gcSaleInvoice
            // 
            this.gcSaleInvoice.Location = new System.Drawing.Point(544, 182);
            this.gcSaleInvoice.MainView = this.gvSaleInvoice;
            this.gcSaleInvoice.Name = "gcSaleInvoice";
            this.gcSaleInvoice.Size = new System.Drawing.Size(538, 256);
            this.gcSaleInvoice.TabIndex = 3;
            this.gcSaleInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSaleInvoice});
            // 
            // gvSaleInvoice
            // 
            this.gvSaleInvoice.GridControl = this.gcSaleInvoice;
            this.gvSaleInvoice.Name = "gvSaleInvoice";
            this.gvSaleInvoice.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvSaleInvoice_RowCellStyle);
            this.gvSaleInvoice.ShownEditor += new System.EventHandler(this.gvPurchaseInvoice_ShownEditor);
            this.gvSaleInvoice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSaleInvoice_CellValueChanged);
            this.gvSaleInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPurchaseInvoice_KeyDown);
            // 
            // gcPurchaseInvoice
            // 
            this.gcPurchaseInvoice.Location = new System.Drawing.Point(2, 182);
            this.gcPurchaseInvoice.MainView = this.gvPurchaseInvoice;
            this.gcPurchaseInvoice.Name = "gcPurchaseInvoice";
            this.gcPurchaseInvoice.Size = new System.Drawing.Size(538, 256);
            this.gcPurchaseInvoice.TabIndex = 2;
            this.gcPurchaseInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPurchaseInvoice});
            // 
            // gvPurchaseInvoice
            // 
            this.gvPurchaseInvoice.GridControl = this.gcPurchaseInvoice;
            this.gvPurchaseInvoice.Name = "gvPurchaseInvoice";
            this.gvPurchaseInvoice.ShownEditor += new System.EventHandler(this.gvPurchaseInvoice_ShownEditor);
            this.gvPurchaseInvoice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPurchaseInvoice_FocusedRowChanged);
            this.gvPurchaseInvoice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPurchaseInvoice_CellValueChanged);
            this.gvPurchaseInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPurchaseInvoice_KeyDown);
            this.gvPurchaseInvoice.Click += new System.EventHandler(this.gvPurchaseInvoice_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.dtDueDate);
            this.panelControl1.Controls.Add(this.dtInvoiceDate);
            this.panelControl1.Controls.Add(this.cbCurrency);
            this.panelControl1.Controls.Add(this.cbType);
            this.panelControl1.Controls.Add(this.stbRepresentative);
            this.panelControl1.Controls.Add(this.stbShippingAddress);
            this.panelControl1.Controls.Add(this.stbBranch);
            this.panelControl1.Controls.Add(this.stbFollowUp);
            this.panelControl1.Controls.Add(this.stbCostCenter);
            this.panelControl1.Controls.Add(this.stbCustomer);
            this.panelControl1.Controls.Add(this.cbStore);
            this.panelControl1.Controls.Add(this.tbInvoiceCode);
            this.panelControl1.Controls.Add(this.tbBookNumber);
            this.panelControl1.Controls.Add(this.tbSpecialNumber);
            this.panelControl1.Controls.Add(this.tbCurrencyEquivalent);
            this.panelControl1.Controls.Add(this.tbDocument);
            this.panelControl1.Controls.Add(this.tbNote);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1080, 159);
            this.panelControl1.TabIndex = 0;
            // 
            // dtDueDate
            // 
            this.dtDueDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtDueDate.EditValue = new System.DateTime(2025, 1, 29, 15, 18, 19, 735);
            this.dtDueDate.Label = "DueDate";
            this.dtDueDate.LabelArabic = "تاريخ الاستحقاق";
            this.dtDueDate.Location = new System.Drawing.Point(699, 81);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtDueDate.Properties.MaskSettings.Set("mask", "d");
            this.dtDueDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtDueDate.Size = new System.Drawing.Size(147, 20);
            this.dtDueDate.TabIndex = 210;
            // 
            // dtInvoiceDate
            // 
            this.dtInvoiceDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtInvoiceDate.EditValue = new System.DateTime(2025, 1, 29, 15, 18, 19, 740);
            this.dtInvoiceDate.Label = "Date";
            this.dtInvoiceDate.LabelArabic = "تاريخ";
            this.dtInvoiceDate.Location = new System.Drawing.Point(699, 55);
            this.dtInvoiceDate.Name = "dtInvoiceDate";
            this.dtInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtInvoiceDate.Properties.MaskSettings.Set("mask", "d");
            this.dtInvoiceDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtInvoiceDate.Size = new System.Drawing.Size(147, 20);
            this.dtInvoiceDate.TabIndex = 209;
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(699, 3);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(147, 20);
            this.cbCurrency.TabIndex = 208;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(86, 55);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(147, 20);
            this.cbType.TabIndex = 207;
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(699, 130);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbRepresentative.Size = new System.Drawing.Size(147, 20);
            this.stbRepresentative.TabIndex = 189;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // stbShippingAddress
            // 
            this.stbShippingAddress.Label = "Shipp Address";
            this.stbShippingAddress.LabelArabic = "عنوان الشحن";
            this.stbShippingAddress.Location = new System.Drawing.Point(699, 107);
            this.stbShippingAddress.Name = "stbShippingAddress";
            this.stbShippingAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbShippingAddress.Size = new System.Drawing.Size(147, 20);
            this.stbShippingAddress.TabIndex = 187;
            this.stbShippingAddress.SelectClick += new System.EventHandler(this.stbShippingAddress_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(394, 107);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Size = new System.Drawing.Size(147, 20);
            this.stbBranch.TabIndex = 186;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbFollowUp
            // 
            this.stbFollowUp.Label = "FollowUp";
            this.stbFollowUp.LabelArabic = "متابعة";
            this.stbFollowUp.Location = new System.Drawing.Point(394, 81);
            this.stbFollowUp.Name = "stbFollowUp";
            this.stbFollowUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbFollowUp.Size = new System.Drawing.Size(147, 20);
            this.stbFollowUp.TabIndex = 185;
            this.stbFollowUp.SelectClick += new System.EventHandler(this.stbFollowUp_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(86, 107);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbCostCenter.Size = new System.Drawing.Size(147, 20);
            this.stbCostCenter.TabIndex = 183;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "الزبون";
            this.stbCustomer.Location = new System.Drawing.Point(86, 81);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbCustomer.Size = new System.Drawing.Size(147, 20);
            this.stbCustomer.TabIndex = 182;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // cbStore
            // 
            this.cbStore.EnableTextEntry = false;
            this.cbStore.IsFinancialYear = false;
            this.cbStore.IsTaxPeriod = false;
            this.cbStore.Label = "Store";
            this.cbStore.LabelArabic = "المستودع";
            this.cbStore.Location = new System.Drawing.Point(394, 130);
            this.cbStore.Name = "cbStore";
            this.cbStore.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStore.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStore.ShowUnselectedItem = true;
            this.cbStore.Size = new System.Drawing.Size(147, 20);
            this.cbStore.TabIndex = 158;
            // 
            // tbInvoiceCode
            // 
            this.tbInvoiceCode.DecmailRound = 2;
            this.tbInvoiceCode.DelayedTextChangedTimeout = 0;
            this.tbInvoiceCode.IsDecmailRound = false;
            this.tbInvoiceCode.Label = "Code";
            this.tbInvoiceCode.LabelArabic = "كود";
            this.tbInvoiceCode.Location = new System.Drawing.Point(86, 3);
            this.tbInvoiceCode.Name = "tbInvoiceCode";
            this.tbInvoiceCode.Size = new System.Drawing.Size(147, 21);
            this.tbInvoiceCode.TabIndex = 3;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(394, 3);
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Size = new System.Drawing.Size(147, 21);
            this.tbBookNumber.TabIndex = 1;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "SpecialNumber";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(86, 29);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(147, 21);
            this.tbSpecialNumber.TabIndex = 6;
            // 
            // tbCurrencyEquivalent
            // 
            this.tbCurrencyEquivalent.DecmailRound = 3;
            this.tbCurrencyEquivalent.DelayedTextChangedTimeout = 0;
            this.tbCurrencyEquivalent.IsDecmailRound = false;
            this.tbCurrencyEquivalent.Label = "Equivalent";
            this.tbCurrencyEquivalent.LabelArabic = "التعادل";
            this.tbCurrencyEquivalent.Location = new System.Drawing.Point(699, 29);
            this.tbCurrencyEquivalent.Name = "tbCurrencyEquivalent";
            this.tbCurrencyEquivalent.Size = new System.Drawing.Size(147, 21);
            this.tbCurrencyEquivalent.TabIndex = 5;
            // 
            // tbDocument
            // 
            this.tbDocument.DecmailRound = 2;
            this.tbDocument.DelayedTextChangedTimeout = 0;
            this.tbDocument.IsDecmailRound = false;
            this.tbDocument.Label = "Document";
            this.tbDocument.LabelArabic = "المستند";
            this.tbDocument.Location = new System.Drawing.Point(394, 29);
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Size = new System.Drawing.Size(147, 21);
            this.tbDocument.TabIndex = 4;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(394, 55);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(147, 21);
            this.tbNote.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemHeader,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.lRowItems,
            this.lManufacturedItems});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1084, 623);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemHeader
            // 
            this.layoutControlItemHeader.Control = this.panelControl1;
            this.layoutControlItemHeader.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemHeader.Name = "layoutControlItemHeader";
            this.layoutControlItemHeader.Size = new System.Drawing.Size(1084, 163);
            this.layoutControlItemHeader.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHeader.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcPurchaseInvoice;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(542, 260);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gAccounts;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 440);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(542, 158);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcSaleInvoice;
            this.layoutControlItem3.Location = new System.Drawing.Point(542, 180);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(542, 260);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gFooterInfo;
            this.layoutControlItem5.Location = new System.Drawing.Point(542, 440);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(542, 158);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ssManufacturingInvoice;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 598);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1084, 25);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lRowItems
            // 
            this.lRowItems.AllowHotTrack = false;
            this.lRowItems.Location = new System.Drawing.Point(542, 163);
            this.lRowItems.Name = "lRowItems";
            this.lRowItems.Size = new System.Drawing.Size(542, 17);
            this.lRowItems.Text = "Row Items";
            this.lRowItems.TextSize = new System.Drawing.Size(97, 13);
            // 
            // lManufacturedItems
            // 
            this.lManufacturedItems.AllowHotTrack = false;
            this.lManufacturedItems.Location = new System.Drawing.Point(0, 163);
            this.lManufacturedItems.Name = "lManufacturedItems";
            this.lManufacturedItems.Size = new System.Drawing.Size(542, 17);
            this.lManufacturedItems.Text = "Manufactured Items";
            this.lManufacturedItems.TextSize = new System.Drawing.Size(97, 13);
            // 
            // frmManufacturingInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.tsManufacturingInvoice);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmManufacturingInvoice";
            this.Text = "Manufacturing Invoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManufacturingInvoice_FormClosing);
            this.Load += new System.EventHandler(this.frmManufacturingInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gFooterInfo)).EndInit();
            this.gFooterInfo.ResumeLayout(false);
            this.gFooterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gAccounts)).EndInit();
            this.gAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingAdvanceAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingRetentionAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDiscountAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountDebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbContractingVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSaleInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFollowUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lRowItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lManufacturedItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsManufacturingInvoice;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gcSaleInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSaleInvoice;
        private DevExpress.XtraGrid.GridControl gcPurchaseInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPurchaseInvoice;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        private WinControls.WinLookUpEdit cbStore;
        private WinControls.WinTextBox tbInvoiceCode;
        private WinControls.WinTextBox tbBookNumber;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbCurrencyEquivalent;
        private WinControls.WinTextBox tbDocument;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHeader;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl gAccounts;
        private WinControls.WinLookUpEdit cbContractingVat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.PanelControl gFooterInfo;
        private WinControls.WinCheckBox cbIsDiscountInclusiveTax;
        private WinControls.WinTextBox tbInvoiceTaxTotal;
        private WinControls.WinTextBox tbInvoiceTotalNet;
        private WinControls.WinTextBox tbInvoiceDiscount;
        private WinControls.WinTextBox tbInvoiceTotalGross;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.StatusStrip ssManufacturingInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbFollowUp;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbShippingAddress;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.WinButtonEdit stbAccountDebit;
        private WinControls.WinButtonEdit stbAccountCredit;
        private WinControls.WinButtonEdit stbDiscountAcc;
        private WinControls.WinButtonEdit stbContractingRetentionAccount;
        private WinControls.WinButtonEdit stbContractingAdvanceAccount;
        private WinControls.DevExpressControls.DevDateEdit dtDueDate;
        private WinControls.DevExpressControls.DevDateEdit dtInvoiceDate;
        private WinControls.WinLookUpEdit cbCurrency;
        private WinControls.WinLookUpEdit cbType;
        private DevExpress.XtraLayout.SimpleLabelItem lRowItems;
        private DevExpress.XtraLayout.SimpleLabelItem lManufacturedItems;
    }
}
