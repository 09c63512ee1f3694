namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppServer.BaseForm.AppFormBase
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceProperty));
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
            this.tsInvoicePropertyItem = new WinControls.WinToolStripItm(this.components);
            this.cbAutoPost = new WinControls.WinCheckBox();
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbFormHeight = new WinControls.WinTextBox(this.components);
            this.tbFormWidth = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.btnDown = new WinControls.WinButton();
            this.btnUp = new WinControls.WinButton();
            this.tabInvoiceProperty = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.stbDefaultCustomer = new WinControls.WinButtonEdit();
            this.cbReturnType = new WinControls.WinLookUpEdit();
            this.cbCostCenterCompulsory = new WinControls.WinLookUpEdit();
            this.cbPricePolicy = new WinControls.WinLookUpEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            this.cbCostCenterKind = new WinControls.WinLookUpEdit();
            this.cbStoreFrom = new WinControls.WinLookUpEdit();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.stbUserFollowup = new WinControls.WinButtonEdit();
            this.stbPrinterName = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.cbInvoicePropertyType = new WinControls.WinCheckedComboBoxEdit();
            this.cbIsClientCompulsory = new WinControls.WinCheckBox();
            this.cbIsQuantityCollect = new WinControls.WinCheckBox();
            this.cbAutoFollowup = new WinControls.WinCheckBox();
            this.tabAccounts = new DevExpress.XtraTab.XtraTabPage();
            this.stbDeliveryTempAccount = new WinControls.WinButtonEdit();
            this.stbInvoiceReturnProperty = new WinControls.WinButtonEdit();
            this.stbSettlementAccount = new WinControls.WinButtonEdit();
            this.stbVoucherProperty = new WinControls.WinButtonEdit();
            this.stbDefaultTax = new WinControls.WinButtonEdit();
            this.stbAccountCreditCard = new WinControls.WinButtonEdit();
            this.stbStockAccount = new WinControls.WinButtonEdit();
            this.stbDiscountAccount = new WinControls.WinButtonEdit();
            this.stbCostAccount = new WinControls.WinButtonEdit();
            this.stbAccountCompany = new WinControls.WinButtonEdit();
            this.stbAccountClient = new WinControls.WinButtonEdit();
            this.cbIsReturnOnly = new WinControls.WinCheckBox();
            this.cbCreateDeliveryEntry = new WinControls.WinCheckBox();
            this.cbSettlementByEntry = new WinControls.WinCheckBox();
            this.cbVoucherAggregate = new WinControls.WinCheckBox();
            this.cbAccountDiscountLock = new WinControls.WinCheckBox();
            this.cbAccountDiscountHide = new WinControls.WinCheckBox();
            this.cbIsProfitCalculationAmount = new WinControls.WinCheckBox();
            this.cbAccountDebitLock = new WinControls.WinCheckBox();
            this.cbAccountDebitHide = new WinControls.WinCheckBox();
            this.cbAccountCreditLock = new WinControls.WinCheckBox();
            this.cbItemPriceRound = new WinControls.WinCheckBox();
            this.cbQuantityRound = new WinControls.WinCheckBox();
            this.cbAccountCreditHide = new WinControls.WinCheckBox();
            this.cbAutoSettlement = new WinControls.WinCheckBox();
            this.tbItemPriceFraction = new WinControls.WinTextBox(this.components);
            this.tbSettlementLessAmount = new WinControls.WinTextBox(this.components);
            this.tbQuantityFraction = new WinControls.WinTextBox(this.components);
            this.tabGrid = new DevExpress.XtraTab.XtraTabPage();
            this.gcGridFields = new DevExpress.XtraGrid.GridControl();
            this.gvGridFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPOS = new DevExpress.XtraTab.XtraTabPage();
            this.cbPaymentOptionList = new WinControls.WinCheckedComboBoxEdit();
            this.stbTipItem = new WinControls.WinButtonEdit();
            this.cbActivateTip = new WinControls.WinLookUpEdit();
            this.cbRemoveRowKind = new WinControls.WinLookUpEdit();
            this.stbAccountLoyaltyPoints = new WinControls.WinButtonEdit();
            this.stbCustomerParent = new WinControls.WinButtonEdit();
            this.cbTerminalId = new WinControls.WinLookUpEdit();
            this.cbShowCustomerParentOnly = new WinControls.WinCheckBox();
            this.cbPrintOnHold = new WinControls.WinCheckBox();
            this.cbValidateSalePriceMoreCost = new WinControls.WinCheckBox();
            this.cbEnforceInsertSalePriceMoreCost = new WinControls.WinCheckBox();
            this.tbItemTileWidth = new WinControls.WinTextBox(this.components);
            this.tbItemTileHeight = new WinControls.WinTextBox(this.components);
            this.tbGroupTileWidth = new WinControls.WinTextBox(this.components);
            this.tbMaxTicketNumber = new WinControls.WinTextBox(this.components);
            this.tbGroupTileHeight = new WinControls.WinTextBox(this.components);
            this.cbEnableCardMachine = new WinControls.WinCheckBox();
            this.cbCustomerAutoAdding = new WinControls.WinCheckBox();
            this.cbUseSystemDate = new WinControls.WinCheckBox();
            this.cbEnforceSaving = new WinControls.WinCheckBox();
            this.cbBlockMultiWindows = new WinControls.WinCheckBox();
            this.cbIsFullScreen = new WinControls.WinCheckBox();
            this.cbIsPlayingSound = new WinControls.WinCheckBox();
            this.cbIsLayoutLocked = new WinControls.WinCheckBox();
            this.cbUnassignedToCurrentInvoice = new WinControls.WinCheckBox();
            this.cbShowVoucherAfterSave = new WinControls.WinCheckBox();
            this.cbDirectCashPayment = new WinControls.WinCheckBox();
            this.cbCloseFavoriteFormAfterSelecting = new WinControls.WinCheckBox();
            this.cbIsTouchScreen = new WinControls.WinCheckBox();
            this.cbIsPointOfSale = new WinControls.WinCheckBox();
            this.tabOption2 = new DevExpress.XtraTab.XtraTabPage();
            this.cbIsRepresentativeMandatory = new WinControls.WinCheckBox();
            this.cbTaxKind = new WinControls.WinLookUpEdit();
            this.cbMarkupCalcOf = new WinControls.WinLookUpEdit();
            this.cbUpdateSalesPrice = new WinControls.WinLookUpEdit();
            this.gAutoTransfer = new DevExpress.XtraEditors.GroupControl();
            this.cbStoreTransferFrom = new WinControls.WinLookUpEdit();
            this.stbStockTransferProperty = new WinControls.WinButtonEdit();
            this.cbTransferZeroBalanceOnly = new WinControls.WinCheckBox();
            this.cbAutoTransfer = new WinControls.WinCheckBox();
            this.cbCustomerFormType = new WinControls.WinLookUpEdit();
            this.cbOrderImportType = new WinControls.WinLookUpEdit();
            this.cbIsBranchMandatory = new WinControls.WinCheckBox();
            this.cbUniqueSpecialNumber = new WinControls.WinCheckBox();
            this.cbZeroQuantityForOrderImport = new WinControls.WinCheckBox();
            this.cbShowFindPanel = new WinControls.WinCheckBox();
            this.cbNewAfterPrint = new WinControls.WinCheckBox();
            this.cbIgnoreCalcCount = new WinControls.WinCheckBox();
            this.cbNoCreditMultiWindows = new WinControls.WinCheckBox();
            this.cbIgnoreClientCreditValidation = new WinControls.WinCheckBox();
            this.cbLockWithPost = new WinControls.WinCheckBox();
            this.cbIsManufacturing = new WinControls.WinCheckBox();
            this.cbIsLoyaltyPointsEnabled = new WinControls.WinCheckBox();
            this.cbExpiryDateAggregation = new WinControls.WinCheckBox();
            this.cbPrintAfterSaveOnly = new WinControls.WinCheckBox();
            this.cbIsDiscountInclusiveTax = new WinControls.WinCheckBox();
            this.cbPrintAfterSave = new WinControls.WinCheckBox();
            this.tabUsers = new DevExpress.XtraTab.XtraTabPage();
            this.btnUserDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabItemGroups = new DevExpress.XtraTab.XtraTabPage();
            this.tvGroup = new DevExpress.XtraTreeList.TreeList();
            this.TabControls = new DevExpress.XtraTab.XtraTabPage();
            this.TabContracting = new DevExpress.XtraTab.XtraTabPage();
            this.stbContractingAdvanceAccount = new WinControls.WinButtonEdit();
            this.stbContractingRetentionAccount = new WinControls.WinButtonEdit();
            this.cbContractingVat = new WinControls.WinLookUpEdit();
            this.cbContractingVatEnable = new WinControls.WinCheckBox();
            this.cbContractingEnable = new WinControls.WinCheckBox();
            this.tabDefaultValues = new DevExpress.XtraTab.XtraTabPage();
            this.gcInvoiceDefaultValueList = new DevExpress.XtraGrid.GridControl();
            this.gvInvoiceDefaultValueList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabCurrencyNote = new DevExpress.XtraTab.XtraTabPage();
            this.cbShowCurrencyNote = new WinControls.WinCheckBox();
            this.gcCurrencyNoteList = new DevExpress.XtraGrid.GridControl();
            this.gvCurrencyNoteList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInvoiceProperty)).BeginInit();
            this.tabInvoiceProperty.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDefaultCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCostCenterCompulsory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPricePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCostCenterKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUserFollowup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoicePropertyType.Properties)).BeginInit();
            this.tabAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDeliveryTempAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceReturnProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSettlementAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVoucherProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDefaultTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCreditCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStockAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDiscountAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemPriceFraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSettlementLessAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityFraction.Properties)).BeginInit();
            this.tabGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridFields)).BeginInit();
            this.TabPOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentOptionList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbTipItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbActivateTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRemoveRowKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountLoyaltyPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomerParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTerminalId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemTileWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemTileHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupTileWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMaxTicketNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupTileHeight.Properties)).BeginInit();
            this.tabOption2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaxKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarkupCalcOf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUpdateSalesPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAutoTransfer)).BeginInit();
            this.gAutoTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreTransferFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStockTransferProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomerFormType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderImportType.Properties)).BeginInit();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).BeginInit();
            this.tabItemGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).BeginInit();
            this.TabContracting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingAdvanceAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingRetentionAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbContractingVat.Properties)).BeginInit();
            this.tabDefaultValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoiceDefaultValueList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoiceDefaultValueList)).BeginInit();
            this.tabCurrencyNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrencyNoteList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCurrencyNoteList)).BeginInit();
            this.SuspendLayout();
            // 
            // tsInvoicePropertyItem
            // 
            this.tsInvoicePropertyItem.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsInvoicePropertyItem.Location = new System.Drawing.Point(0, 0);
            this.tsInvoicePropertyItem.Name = "tsInvoicePropertyItem";
            this.tsInvoicePropertyItem.Size = new System.Drawing.Size(831, 42);
            this.tsInvoicePropertyItem.TabIndex = 345;
            this.tsInvoicePropertyItem.tb_KeyDown = null;
            this.tsInvoicePropertyItem.Text = "winToolStripItm1";
            this.tsInvoicePropertyItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsInvoicePropertyItem_ItemClicked);
            // 
            // cbAutoPost
            // 
            this.cbAutoPost.AutoSize = true;
            this.cbAutoPost.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoPost.IsLabelTop = false;
            this.cbAutoPost.Label = "Auto Post";
            this.cbAutoPost.LabelArabic = "ترحيل فوري";
            this.cbAutoPost.Location = new System.Drawing.Point(102, 250);
            this.cbAutoPost.Name = "cbAutoPost";
            this.cbAutoPost.Size = new System.Drawing.Size(15, 14);
            this.cbAutoPost.TabIndex = 12;
            this.cbAutoPost.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.YesNo;
            this.cbAutoPost.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoPost.UseVisualStyleBackColor = true;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(102, 84);
            this.tbBookNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBookNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBookNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBookNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBookNumber.Size = new System.Drawing.Size(165, 20);
            this.tbBookNumber.TabIndex = 6;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(102, 4);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(165, 20);
            this.tbCode.TabIndex = 0;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "No Start from";
            this.tbSpecialNumber.LabelArabic = "رقم البداية";
            this.tbSpecialNumber.Location = new System.Drawing.Point(387, 4);
            this.tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSpecialNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSpecialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSpecialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSpecialNumber.Size = new System.Drawing.Size(165, 20);
            this.tbSpecialNumber.TabIndex = 1;
            // 
            // tbFormHeight
            // 
            this.tbFormHeight.DecmailRound = 2;
            this.tbFormHeight.DelayedTextChangedTimeout = 0;
            this.tbFormHeight.IsDecmailRound = false;
            this.tbFormHeight.Label = "Form Height";
            this.tbFormHeight.LabelArabic = "ارتفاع النافذه";
            this.tbFormHeight.Location = new System.Drawing.Point(387, 136);
            this.tbFormHeight.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbFormHeight.Name = "tbFormHeight";
            this.tbFormHeight.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbFormHeight.Properties.Appearance.Options.UseBorderColor = true;
            this.tbFormHeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbFormHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbFormHeight.Size = new System.Drawing.Size(165, 20);
            this.tbFormHeight.TabIndex = 11;
            // 
            // tbFormWidth
            // 
            this.tbFormWidth.DecmailRound = 2;
            this.tbFormWidth.DelayedTextChangedTimeout = 0;
            this.tbFormWidth.IsDecmailRound = false;
            this.tbFormWidth.Label = "Form Width";
            this.tbFormWidth.LabelArabic = "عرض النافذه";
            this.tbFormWidth.Location = new System.Drawing.Point(102, 136);
            this.tbFormWidth.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbFormWidth.Name = "tbFormWidth";
            this.tbFormWidth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbFormWidth.Properties.Appearance.Options.UseBorderColor = true;
            this.tbFormWidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbFormWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbFormWidth.Size = new System.Drawing.Size(165, 20);
            this.tbFormWidth.TabIndex = 10;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(102, 31);
            this.tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 2;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(387, 31);
            this.tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
            this.tbEnglishName.TabIndex = 4;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(102, 297);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Text;
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNote.Size = new System.Drawing.Size(450, 20);
            this.tbNote.TabIndex = 13;
            // 
            // btnDown
            // 
            this.btnDown.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColorLight = System.Drawing.Color.White;
            this.btnDown.BtnShape = WinControls.emunType.BtnShape.Standard;
            this.btnDown.BtnStyle = WinControls.emunType.XPStyle.Default;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.Location = new System.Drawing.Point(770, 75);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(30, 42);
            this.btnDown.TabIndex = 15;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColorLight = System.Drawing.Color.White;
            this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.BtnShape = WinControls.emunType.BtnShape.Standard;
            this.btnUp.BtnStyle = WinControls.emunType.XPStyle.Default;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.Location = new System.Drawing.Point(770, 29);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(30, 40);
            this.btnUp.TabIndex = 362;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // tabInvoiceProperty
            // 
            this.tabInvoiceProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInvoiceProperty.Location = new System.Drawing.Point(0, 42);
            this.tabInvoiceProperty.Name = "tabInvoiceProperty";
            this.tabInvoiceProperty.SelectedTabPage = this.tabGeneral;
            this.tabInvoiceProperty.Size = new System.Drawing.Size(831, 419);
            this.tabInvoiceProperty.TabIndex = 393;
            this.tabInvoiceProperty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabAccounts,
            this.tabGrid,
            this.TabPOS,
            this.tabOption2,
            this.tabUsers,
            this.tabItemGroups,
            this.TabControls,
            this.TabContracting,
            this.tabDefaultValues,
            this.tabCurrencyNote});
            this.tabInvoiceProperty.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabInvoiceProperty_SelectedPageChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabGeneral.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabGeneral.Controls.Add(this.panelControl1);
            this.tabGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGeneral.ImageOptions.Image")));
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(829, 391);
            this.tabGeneral.Text = "General";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.stbDefaultCustomer);
            this.panelControl1.Controls.Add(this.cbReturnType);
            this.panelControl1.Controls.Add(this.cbCostCenterCompulsory);
            this.panelControl1.Controls.Add(this.cbPricePolicy);
            this.panelControl1.Controls.Add(this.cbType);
            this.panelControl1.Controls.Add(this.cbCostCenterKind);
            this.panelControl1.Controls.Add(this.cbStoreFrom);
            this.panelControl1.Controls.Add(this.cbCurrency);
            this.panelControl1.Controls.Add(this.stbUserFollowup);
            this.panelControl1.Controls.Add(this.stbPrinterName);
            this.panelControl1.Controls.Add(this.stbBranch);
            this.panelControl1.Controls.Add(this.stbCostCenter);
            this.panelControl1.Controls.Add(this.pictureEdit);
            this.panelControl1.Controls.Add(this.tbFormHeight);
            this.panelControl1.Controls.Add(this.tbSpecialNumber);
            this.panelControl1.Controls.Add(this.tbCode);
            this.panelControl1.Controls.Add(this.tbFormWidth);
            this.panelControl1.Controls.Add(this.cbInvoicePropertyType);
            this.panelControl1.Controls.Add(this.tbBookNumber);
            this.panelControl1.Controls.Add(this.cbIsClientCompulsory);
            this.panelControl1.Controls.Add(this.tbLocalName);
            this.panelControl1.Controls.Add(this.cbIsQuantityCollect);
            this.panelControl1.Controls.Add(this.cbAutoFollowup);
            this.panelControl1.Controls.Add(this.tbEnglishName);
            this.panelControl1.Controls.Add(this.cbAutoPost);
            this.panelControl1.Controls.Add(this.tbNote);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(829, 391);
            this.panelControl1.TabIndex = 2386;
            // 
            // stbDefaultCustomer
            // 
            this.stbDefaultCustomer.Label = "Default Customer";
            this.stbDefaultCustomer.LabelArabic = "العميل الافتراضي";
            this.stbDefaultCustomer.Location = new System.Drawing.Point(102, 221);
            this.stbDefaultCustomer.Name = "stbDefaultCustomer";
            this.stbDefaultCustomer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbDefaultCustomer.Properties.Appearance.Options.UseBorderColor = true;
            this.stbDefaultCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbDefaultCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbDefaultCustomer.Size = new System.Drawing.Size(165, 20);
            this.stbDefaultCustomer.TabIndex = 2489;
            this.stbDefaultCustomer.SelectClick += new System.EventHandler(this.stbDefaultCustomer_SelectClick);
            // 
            // cbReturnType
            // 
            this.cbReturnType.EnableTextEntry = false;
            this.cbReturnType.IsFinancialYear = false;
            this.cbReturnType.IsTaxPeriod = false;
            this.cbReturnType.Label = "Return Type";
            this.cbReturnType.LabelArabic = "نوع المسترجع";
            this.cbReturnType.Location = new System.Drawing.Point(387, 351);
            this.cbReturnType.Name = "cbReturnType";
            this.cbReturnType.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbReturnType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbReturnType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbReturnType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbReturnType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbReturnType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReturnType.SelectItemTrigger = false;
            this.cbReturnType.ShowUnselectedItem = false;
            this.cbReturnType.Size = new System.Drawing.Size(165, 20);
            this.cbReturnType.TabIndex = 2465;
            // 
            // cbCostCenterCompulsory
            // 
            this.cbCostCenterCompulsory.EnableTextEntry = false;
            this.cbCostCenterCompulsory.IsFinancialYear = false;
            this.cbCostCenterCompulsory.IsTaxPeriod = false;
            this.cbCostCenterCompulsory.Label = "Cost C Compulsory";
            this.cbCostCenterCompulsory.LabelArabic = "مركز الكلفة إلزامي";
            this.cbCostCenterCompulsory.Location = new System.Drawing.Point(387, 110);
            this.cbCostCenterCompulsory.Name = "cbCostCenterCompulsory";
            this.cbCostCenterCompulsory.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbCostCenterCompulsory.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCostCenterCompulsory.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCostCenterCompulsory.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCostCenterCompulsory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCostCenterCompulsory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCostCenterCompulsory.SelectItemTrigger = false;
            this.cbCostCenterCompulsory.ShowUnselectedItem = false;
            this.cbCostCenterCompulsory.Size = new System.Drawing.Size(165, 20);
            this.cbCostCenterCompulsory.TabIndex = 2465;
            // 
            // cbPricePolicy
            // 
            this.cbPricePolicy.EnableTextEntry = false;
            this.cbPricePolicy.IsFinancialYear = false;
            this.cbPricePolicy.IsTaxPeriod = false;
            this.cbPricePolicy.Label = "Price Policy";
            this.cbPricePolicy.LabelArabic = "سياسة التسعير";
            this.cbPricePolicy.Location = new System.Drawing.Point(387, 163);
            this.cbPricePolicy.Name = "cbPricePolicy";
            this.cbPricePolicy.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbPricePolicy.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbPricePolicy.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbPricePolicy.Properties.Appearance.Options.UseBorderColor = true;
            this.cbPricePolicy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbPricePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPricePolicy.SelectItemTrigger = false;
            this.cbPricePolicy.ShowUnselectedItem = false;
            this.cbPricePolicy.Size = new System.Drawing.Size(165, 20);
            this.cbPricePolicy.TabIndex = 2442;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(387, 58);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.SelectItemTrigger = false;
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 2441;
            this.cbType.EditValueChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // cbCostCenterKind
            // 
            this.cbCostCenterKind.EnableTextEntry = false;
            this.cbCostCenterKind.IsFinancialYear = false;
            this.cbCostCenterKind.IsTaxPeriod = false;
            this.cbCostCenterKind.Label = "Show Cost Center";
            this.cbCostCenterKind.LabelArabic = "إضهار مراكز الكلفة";
            this.cbCostCenterKind.Location = new System.Drawing.Point(102, 195);
            this.cbCostCenterKind.Name = "cbCostCenterKind";
            this.cbCostCenterKind.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbCostCenterKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCostCenterKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCostCenterKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCostCenterKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCostCenterKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCostCenterKind.SelectItemTrigger = false;
            this.cbCostCenterKind.ShowUnselectedItem = false;
            this.cbCostCenterKind.Size = new System.Drawing.Size(165, 20);
            this.cbCostCenterKind.TabIndex = 2440;
            // 
            // cbStoreFrom
            // 
            this.cbStoreFrom.EnableTextEntry = false;
            this.cbStoreFrom.IsFinancialYear = false;
            this.cbStoreFrom.IsTaxPeriod = false;
            this.cbStoreFrom.Label = "Store";
            this.cbStoreFrom.LabelArabic = "مستودع";
            this.cbStoreFrom.Location = new System.Drawing.Point(102, 165);
            this.cbStoreFrom.Name = "cbStoreFrom";
            this.cbStoreFrom.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbStoreFrom.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStoreFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbStoreFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.cbStoreFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbStoreFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoreFrom.SelectItemTrigger = false;
            this.cbStoreFrom.ShowUnselectedItem = false;
            this.cbStoreFrom.Size = new System.Drawing.Size(165, 20);
            this.cbStoreFrom.TabIndex = 2439;
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(102, 58);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.SelectItemTrigger = false;
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(165, 20);
            this.cbCurrency.TabIndex = 2438;
            // 
            // stbUserFollowup
            // 
            this.stbUserFollowup.Label = "To User";
            this.stbUserFollowup.LabelArabic = "ترسل الى";
            this.stbUserFollowup.Location = new System.Drawing.Point(387, 221);
            this.stbUserFollowup.Name = "stbUserFollowup";
            this.stbUserFollowup.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbUserFollowup.Properties.Appearance.Options.UseBorderColor = true;
            this.stbUserFollowup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbUserFollowup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbUserFollowup.Size = new System.Drawing.Size(165, 20);
            this.stbUserFollowup.TabIndex = 2415;
            this.stbUserFollowup.SelectClick += new System.EventHandler(this.stbUserFollowup_SelectClick);
            // 
            // stbPrinterName
            // 
            this.stbPrinterName.Label = "Printer Name";
            this.stbPrinterName.LabelArabic = "طباعة الى";
            this.stbPrinterName.Location = new System.Drawing.Point(387, 191);
            this.stbPrinterName.Name = "stbPrinterName";
            this.stbPrinterName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbPrinterName.Properties.Appearance.Options.UseBorderColor = true;
            this.stbPrinterName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbPrinterName.Size = new System.Drawing.Size(165, 20);
            this.stbPrinterName.TabIndex = 2413;
            this.stbPrinterName.SelectClick += new System.EventHandler(this.stbPrinterName_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(102, 110);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
        }
    }
}
