namespace AccountsProj.Store
{
    partial class frmItem
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItem));
            this.tbEnglishName = new WinControls.WinMemoEdit();
            this.tbNumber = new WinControls.TempWinTextBox(this.components);
            this.tbCode = new WinControls.TempWinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbDescription = new WinControls.WinMemoEdit();
            this.tbLocalName = new WinControls.WinMemoEdit();
            this.tbManufacturingPrice = new WinControls.TempWinTextBox(this.components);
            this.tbExportPrice = new WinControls.TempWinTextBox(this.components);
            this.tbCommissionPrice = new WinControls.TempWinTextBox(this.components);
            this.tbWholesalePriceHalf = new WinControls.TempWinTextBox(this.components);
            this.tbWholesalePrice = new WinControls.TempWinTextBox(this.components);
            this.tbSpecialPrice = new WinControls.TempWinTextBox(this.components);
            this.tbSalePrice = new WinControls.TempWinTextBox(this.components);
            this.tblastentryPrice = new WinControls.TempWinTextBox(this.components);
            this.tbAveragePrice = new WinControls.TempWinTextBox(this.components);
            this.tbCostPrice = new WinControls.TempWinTextBox(this.components);
            this.btnUnitDelete = new WinControls.WinButton();
            this.btnUnitAdd = new WinControls.WinButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tsItem = new WinControls.WinToolStripItm(this.components);
            this.Itemtabs = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.cbIsConsignment = new WinControls.WinCheckBox();
            this.cbNonProfitItem = new WinControls.WinCheckBox();
            this.cbQuantityIsInteger = new WinControls.WinCheckBox();
            this.cbFavorite = new WinControls.WinLookUpEdit();
            this.stbColor = new WinControls.WinButtonEdit();
            this.stbSize = new WinControls.WinButtonEdit();
            this.stbBrand = new WinControls.WinButtonEdit();
            this.stbSupplier = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbItemClass = new WinControls.WinButtonEdit();
            this.stbGroup = new WinControls.WinButtonEdit();
            this.cbUseExpiryDate1 = new WinControls.WinCheckBox();
            this.cbNoDuplicateNote = new WinControls.WinCheckBox();
            this.cbCostCenterCompulsory = new WinControls.WinCheckBox();
            this.cbNoteCompulsory = new WinControls.WinCheckBox();
            this.cbInActive = new WinControls.WinCheckBox();
            this.cbIsAccount = new WinControls.WinCheckBox();
            this.cbSizeEnable = new WinControls.WinCheckBox();
            this.cbIsSerialNumberActive = new WinControls.WinCheckBox();
            this.cbQuantityLock = new WinControls.WinCheckBox();
            this.cbShowUnits = new WinControls.WinCheckBox();
            this.cbItemPriceLock = new WinControls.WinCheckBox();
            this.cbColoEnable = new WinControls.WinCheckBox();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tbTotalBalance = new WinControls.TempWinTextBox(this.components);
            this.tbManufacturingCountry = new WinControls.TempWinTextBox(this.components);
            this.tbLatestSupplier = new WinControls.TempWinTextBox(this.components);
            this.tabBalance = new DevExpress.XtraTab.XtraTabPage();
            this.panelSpecialOffer = new DevExpress.XtraEditors.PanelControl();
            this.cbIsAutoInsertItem = new WinControls.WinCheckBox();
            this.dtSpecialFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtSpecialToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbSpecialQuantityKind = new WinControls.WinLookUpEdit();
            this.cbSpecialOfferKind = new WinControls.WinLookUpEdit();
            this.cbHideSpecialOfferInPrint = new WinControls.WinCheckBox();
            this.cbColorSpecialOffer = new WinControls.WinCheckBox();
            this.tbSpecialNewSale = new WinControls.TempWinTextBox(this.components);
            this.tbDiscount = new WinControls.TempWinTextBox(this.components);
            this.cbHideSpecialOfferInInvoice = new WinControls.WinCheckBox();
            this.tbSpecialQuantity = new WinControls.TempWinTextBox(this.components);
            this.btnAddSpecialItem = new WinControls.WinButton();
            this.btnDeleteSpecialItem = new WinControls.WinButton();
            this.gcItems = new DevExpress.XtraGrid.GridControl();
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbIsSpecialOfferEnable = new WinControls.WinCheckBox();
            this.cbNoSaleZeroBalance = new WinControls.WinCheckBox();
            this.gcItemBalance = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbIsSpecialQuantityCollect = new WinControls.WinCheckBox();
            this.tabPrices = new DevExpress.XtraTab.XtraTabPage();
            this.tbMarkup = new WinControls.TempWinTextBox(this.components);
            this.cbCommissionKind = new WinControls.WinLookUpEdit();
            this.cbSalePricePolicy = new WinControls.WinLookUpEdit();
            this.tbPriceFormulaCalc = new WinControls.WinSimpleButton();
            this.tbSalePriceFormula = new WinControls.WinMemoEdit();
            this.tbSalePricePercentage = new WinControls.TempWinTextBox(this.components);
            this.tbEarnPoint = new WinControls.TempWinTextBox(this.components);
            this.cbIsPricePercentage = new WinControls.WinCheckBox();
            this.cbIsLoyaltyPointsEnabled = new WinControls.WinCheckBox();
            this.cbCommissionApply = new WinControls.WinCheckBox();
            this.tbPurchasePrice = new WinControls.TempWinTextBox(this.components);
            this.groupTax = new DevExpress.XtraEditors.GroupControl();
            this.cbTaxKind = new WinControls.WinLookUpEdit();
            this.stbPurchaseTax = new WinControls.WinButtonEdit();
            this.stbSaleTax = new WinControls.WinButtonEdit();
            this.cbTaxOnProfitPurchase = new WinControls.WinCheckBox();
            this.cbTaxOnProfitSale = new WinControls.WinCheckBox();
            this.tbPurchaseIncludeTax = new WinControls.TempWinTextBox(this.components);
            this.tbSaleIncludeTax = new WinControls.TempWinTextBox(this.components);
            this.tbSaleTaxPercentage = new WinControls.TempWinTextBox(this.components);
            this.tbPurchaseTaxPercentage = new WinControls.TempWinTextBox(this.components);
            this.tabAccounts = new DevExpress.XtraTab.XtraTabPage();
            this.stbPurchaseReturnAccount = new WinControls.WinButtonEdit();
            this.stbCostAccount = new WinControls.WinButtonEdit();
            this.stbPurchaseAccount = new WinControls.WinButtonEdit();
            this.stbSaleReturnAccount = new WinControls.WinButtonEdit();
            this.stbSaleAccount = new WinControls.WinButtonEdit();
            this.stbStockAccount = new WinControls.WinButtonEdit();
            this.tbPerpetualNote = new WinControls.WinMemoEdit();
            this.cbPerpetualItemAccount = new WinControls.WinCheckBox();
            this.tabUnits = new DevExpress.XtraTab.XtraTabPage();
            this.gLinkedBarCode = new DevExpress.XtraEditors.GroupControl();
            this.btnDeleteLinkedBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.gcLinkedBarcode = new DevExpress.XtraGrid.GridControl();
            this.gvLinkedBarcode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcItemUnit = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabBarCodeFormat = new DevExpress.XtraTab.XtraTabPage();
            this.panelBarCodeOption = new System.Windows.Forms.Panel();
            this.cbBarCodePriceType = new WinControls.WinLookUpEdit();
            this.cbUseExpiryDate = new WinControls.WinCheckBox();
            this.tbBarCodePresent = new WinControls.TempWinTextBox(this.components);
            this.barCodeControl1 = new DevExpress.XtraEditors.BarCodeControl();
            this.tbExpiryPresent = new WinControls.TempWinTextBox(this.components);
            this.tbExpiryDateDigits = new WinControls.TempWinTextBox(this.components);
            this.tbQuantityMultiplication = new WinControls.TempWinTextBox(this.components);
            this.tbPricePresent = new WinControls.TempWinTextBox(this.components);
            this.tbPriceDigits = new WinControls.TempWinTextBox(this.components);
            this.tbQuantityDivision = new WinControls.TempWinTextBox(this.components);
            this.tbQuantityDigitStart = new WinControls.TempWinTextBox(this.components);
            this.tbBarcodeDigitStart = new WinControls.TempWinTextBox(this.components);
            this.tbExpiryDateDigitStart = new WinControls.TempWinTextBox(this.components);
            this.tbBarcodeDigits = new WinControls.TempWinTextBox(this.components);
            this.tbQuantityDecimal = new WinControls.TempWinTextBox(this.components);
            this.tbPriceMultiplication = new WinControls.TempWinTextBox(this.components);
            this.tbQuantityPresent = new WinControls.TempWinTextBox(this.components);
            this.tbQuantityDigits = new WinControls.TempWinTextBox(this.components);
            this.tbPriceDivision = new WinControls.TempWinTextBox(this.components);
            this.tbPriceDecimal = new WinControls.TempWinTextBox(this.components);
            this.tbPriceDigitStart = new WinControls.TempWinTextBox(this.components);
            this.cbEnableBarcodeFormat = new WinControls.WinCheckBox();
            this.tabQRCode = new DevExpress.XtraTab.XtraTabPage();
            this.gQRCode = new DevExpress.XtraEditors.GroupControl();
            this.QRCode = new DevExpress.XtraEditors.BarCodeControl();
            this.gcQRCode = new DevExpress.XtraGrid.GridControl();
            this.gvQRCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbEnableQRCode = new WinControls.WinCheckBox();
            this.tabAddsOn = new DevExpress.XtraTab.XtraTabPage();
            this.btnRemoveAddOns = new WinControls.WinSimpleButton();
            this.btnAddAddOns = new WinControls.WinSimpleButton();
            this.gcAddOnList = new DevExpress.XtraGrid.GridControl();
            this.gvAddOnList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPhoto = new DevExpress.XtraTab.XtraTabPage();
            this.frmFile2 = new AppServer.Commons.frmFile();
            this.winButton1 = new WinControls.WinButton();
            this.winButton2 = new WinControls.WinButton();
            this.tabLinks = new DevExpress.XtraTab.XtraTabPage();
            this.tabManufacturing = new DevExpress.XtraTab.XtraTabPage();
            this.gcItemRaw = new DevExpress.XtraGrid.GridControl();
            this.gvItemRaw = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManufacturingPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExportPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCommissionPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWholesalePriceHalf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWholesalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblastentryPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAveragePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCostPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Itemtabs)).BeginInit();
            this.Itemtabs.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFavorite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItemClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManufacturingCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLatestSupplier.Properties)).BeginInit();
            this.tabBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSpecialOffer)).BeginInit();
            this.panelSpecialOffer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSpecialFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSpecialFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSpecialToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSpecialToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpecialQuantityKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpecialOfferKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNewSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemBalance)).BeginInit();
            this.tabPrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCommissionKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSalePricePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalePriceFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSalePricePercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEarnPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTax)).BeginInit();
            this.groupTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaxKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbPurchaseTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSaleTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPurchaseIncludeTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaleIncludeTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaleTaxPercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPurchaseTaxPercentage.Properties)).BeginInit();
            this.tabAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbPurchaseReturnAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbPurchaseAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSaleReturnAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSaleAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStockAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPerpetualNote.Properties)).BeginInit();
            this.tabUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gLinkedBarCode)).BeginInit();
            this.gLinkedBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLinkedBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinkedBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemUnit)).BeginInit();
            this.TabBarCodeFormat.SuspendLayout();
            this.panelBarCodeOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarCodePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarCodePresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExpiryPresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExpiryDateDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityMultiplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPricePresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPriceDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDigitStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcodeDigitStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExpiryDateDigitStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBarcodeDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDecimal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPriceMultiplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityPresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPriceDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPriceDecimal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPriceDigitStart.Properties)).BeginInit();
            this.tabQRCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gQRCode)).BeginInit();
            this.gQRCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQRCode)).BeginInit();
            this.tabAddsOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddOnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddOnList)).BeginInit();
            this.tabPhoto.SuspendLayout();
            this.tabManufacturing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemRaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemRaw)).BeginInit();
            this.SuspendLayout();
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(511, 60);
            this.tbEnglishName.Margin = new System.Windows.Forms.Padding(4);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEnglishName.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbEnglishName.Size = new System.Drawing.Size(219, 54);
            this.tbEnglishName.TabIndex = 1;
            this.tbEnglishName.Leave += new System.EventHandler(this.tbEnglishName_Leave);
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 0;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(129, 11);
            this.tbNumber.Margin = new System.Windows.Forms.Padding(4);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(219, 20);
            this.tbNumber.TabIndex = 0;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 0;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(129, 36);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCode.Size = new System.Drawing.Size(219, 20);
            this.tbCode.TabIndex = 8;
            this.tbCode.TextChanged += new System.EventHandler(this.tbCode_TextChanged);
            this.tbCode.Leave += new System.EventHandler(this.tbCode_Leave);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(129, 280);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4);
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(612, 61);
            this.tbNote.TabIndex = 7;
            // 
            // tbDescription
            // 
            this.tbDescription.Label = "Description";
            this.tbDescription.LabelArabic = "المواصفات";
            this.tbDescription.Location = new System.Drawing.Point(129, 213);
            this.tbDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDescription.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbDescription.Size = new System.Drawing.Size(612, 61);
            this.tbDescription.TabIndex = 6;
            // 
            // tbLocalName
            // 
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(129, 60);
            this.tbLocalName.Margin = new System.Windows.Forms.Padding(4);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLocalName.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbLocalName.Size = new System.Drawing.Size(219, 54);
            this.tbLocalName.TabIndex = 0;
            this.tbLocalName.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // tbManufacturingPrice
            // 
            this.tbManufacturingPrice.DecmailRound = 0;
            this.tbManufacturingPrice.DelayedTextChangedTimeout = 0;
            this.tbManufacturingPrice.IsDecmailRound = false;
            this.tbManufacturingPrice.Label = "Manufacturing Price";
            this.tbManufacturingPrice.LabelArabic = "سعر التصنيع";
            this.tbManufacturingPrice.Location = new System.Drawing.Point(513, 78);
            this.tbManufacturingPrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbManufacturingPrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbManufacturingPrice.Name = "tbManufacturingPrice";
            this.tbManufacturingPrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbManufacturingPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbManufacturingPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbManufacturingPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbManufacturingPrice.Size = new System.Drawing.Size(219, 20);
            this.tbManufacturingPrice.TabIndex = 9;
            // 
            // tbExportPrice
            // 
            this.tbExportPrice.DecmailRound = 0;
            this.tbExportPrice.DelayedTextChangedTimeout = 0;
            this.tbExportPrice.IsDecmailRound = false;
            this.tbExportPrice.Label = "Export Price";
            this.tbExportPrice.LabelArabic = "سعر تصدير";
            this.tbExportPrice.Location = new System.Drawing.Point(513, 151);
            this.tbExportPrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbExportPrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbExportPrice.Name = "tbExportPrice";
            this.tbExportPrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbExportPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbExportPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbExportPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbExportPrice.Size = new System.Drawing.Size(219, 20);
            this.tbExportPrice.TabIndex = 7;
            // 
            // tbCommissionPrice
            // 
            this.tbCommissionPrice.DecmailRound = 0;
            this.tbCommissionPrice.DelayedTextChangedTimeout = 0;
            this.tbCommissionPrice.IsDecmailRound = false;
            this.tbCommissionPrice.Label = "Commission";
            this.tbCommissionPrice.LabelArabic = "عمولة";
            this.tbCommissionPrice.Location = new System.Drawing.Point(123, 127);
            this.tbCommissionPrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbCommissionPrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCommissionPrice.Name = "tbCommissionPrice";
            this.tbCommissionPrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCommissionPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCommissionPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCommissionPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCommissionPrice.Size = new System.Drawing.Size(219, 20);
            this.tbCommissionPrice.TabIndex = 8;
            // 
            // tbWholesalePriceHalf
            // 
            this.tbWholesalePriceHalf.DecmailRound = 0;
            this.tbWholesalePriceHalf.DelayedTextChangedTimeout = 0;
            this.tbWholesalePriceHalf.IsDecmailRound = false;
            this.tbWholesalePriceHalf.Label = "Half Wholesale";
            this.tbWholesalePriceHalf.LabelArabic = "نصف الجملة";
            this.tbWholesalePriceHalf.Location = new System.Drawing.Point(123, 102);
            this.tbWholesalePriceHalf.Margin = new System.Windows.Forms.Padding(4);
            this.tbWholesalePriceHalf.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbWholesalePriceHalf.Name = "tbWholesalePriceHalf";
            this.tbWholesalePriceHalf.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbWholesalePriceHalf.Properties.Appearance.Options.UseBorderColor = true;
            this.tbWholesalePriceHalf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbWholesalePriceHalf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWholesalePriceHalf.Size = new System.Drawing.Size(219, 20);
            this.tbWholesalePriceHalf.TabIndex = 6;
            // 
            // tbWholesalePrice
            // 
            this.tbWholesalePrice.DecmailRound = 0;
            this.tbWholesalePrice.DelayedTextChangedTimeout = 0;
            this.tbWholesalePrice.IsDecmailRound = false;
            this.tbWholesalePrice.Label = "Wholesale Price";
            this.tbWholesalePrice.LabelArabic = "سعر جملة";
            this.tbWholesalePrice.Location = new System.Drawing.Point(513, 102);
            this.tbWholesalePrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbWholesalePrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbWholesalePrice.Name = "tbWholesalePrice";
            this.tbWholesalePrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbWholesalePrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbWholesalePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbWholesalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbWholesalePrice.Size = new System.Drawing.Size(219, 20);
            this.tbWholesalePrice.TabIndex = 5;
            // 
            // tbSpecialPrice
            // 
            this.tbSpecialPrice.DecmailRound = 0;
            this.tbSpecialPrice.DelayedTextChangedTimeout = 0;
            this.tbSpecialPrice.IsDecmailRound = false;
            this.tbSpecialPrice.Label = "Special Price";
            this.tbSpecialPrice.LabelArabic = "سعر خاص";
            this.tbSpecialPrice.Location = new System.Drawing.Point(123, 78);
            this.tbSpecialPrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbSpecialPrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSpecialPrice.Name = "tbSpecialPrice";
            this.tbSpecialPrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSpecialPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSpecialPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSpecialPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSpecialPrice.Size = new System.Drawing.Size(219, 20);
            this.tbSpecialPrice.TabIndex = 4;
            // 
            // tbSalePrice
            // 
            this.tbSalePrice.DecmailRound = 6;
            this.tbSalePrice.DelayedTextChangedTimeout = 0;
            this.tbSalePrice.IsDecmailRound = false;
            this.tbSalePrice.Label = "Sale Price";
            this.tbSalePrice.LabelArabic = "سعر المبيع";
            this.tbSalePrice.Location = new System.Drawing.Point(123, 54);
            this.tbSalePrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbSalePrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSalePrice.Name = "tbSalePrice";
            this.tbSalePrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSalePrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSalePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSalePrice.Size = new System.Drawing.Size(219, 20);
            this.tbSalePrice.TabIndex = 3;
            this.tbSalePrice.TextChanged += new System.EventHandler(this.tbSalePrice_TextChanged);
            // 
            // tblastentryPrice
            // 
            this.tblastentryPrice.DecmailRound = 6;
            this.tblastentryPrice.DelayedTextChangedTimeout = 0;
            this.tblastentryPrice.IsDecmailRound = false;
            this.tblastentryPrice.Label = "Last entry";
            this.tblastentryPrice.LabelArabic = "أخر ادخال";
            this.tblastentryPrice.Location = new System.Drawing.Point(513, 29);
            this.tblastentryPrice.Margin = new System.Windows.Forms.Padding(4);
            this.tblastentryPrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tblastentryPrice.Name = "tblastentryPrice";
            this.tblastentryPrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tblastentryPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tblastentryPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tblastentryPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tblastentryPrice.Properties.ReadOnly = true;
            this.tblastentryPrice.Size = new System.Drawing.Size(219, 20);
            this.tblastentryPrice.TabIndex = 2;
            // 
            // tbAveragePrice
            // 
            this.tbAveragePrice.DecmailRound = 6;
            this.tbAveragePrice.DelayedTextChangedTimeout = 0;
            this.tbAveragePrice.IsDecmailRound = false;
            this.tbAveragePrice.Label = "Average price";
            this.tbAveragePrice.LabelArabic = "السعر الوسطي";
            this.tbAveragePrice.Location = new System.Drawing.Point(513, 54);
            this.tbAveragePrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbAveragePrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbAveragePrice.Name = "tbAveragePrice";
            this.tbAveragePrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbAveragePrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbAveragePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbAveragePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbAveragePrice.Properties.ReadOnly = true;
            this.tbAveragePrice.Size = new System.Drawing.Size(219, 20);
            this.tbAveragePrice.TabIndex = 1;
            // 
            // tbCostPrice
            // 
            this.tbCostPrice.DecmailRound = 0;
            this.tbCostPrice.DelayedTextChangedTimeout = 0;
            this.tbCostPrice.IsDecmailRound = false;
            this.tbCostPrice.Label = "Cost Price";
            this.tbCostPrice.LabelArabic = "سعر التكلفة";
            this.tbCostPrice.Location = new System.Drawing.Point(123, 29);
            this.tbCostPrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbCostPrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbCostPrice.Name = "tbCostPrice";
            this.tbCostPrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCostPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCostPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCostPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCostPrice.Size = new System.Drawing.Size(219, 20);
            this.tbCostPrice.TabIndex = 0;
            // 
            // btnUnitDelete
            // 
            this.btnUnitDelete.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUnitDelete.BackColorLight = System.Drawing.Color.White;
            this.btnUnitDelete.BtnShape = WinControls.emunType.BtnShape.StandardRectangle;
            this.btnUnitDelete.BtnStyle = WinControls.emunType.XPStyle.Office2007;
            this.btnUnitDelete.Image = global::AccountsProj.Properties.Resources.delete;
            this.btnUnitDelete.Location = new System.Drawing.Point(45, 0);
            this.btnUnitDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnUnitDelete.Name = "btnUnitDelete";
            this.btnUnitDelete.Size = new System.Drawing.Size(37, 28);
            this.btnUnitDelete.TabIndex = 3;
            this.btnUnitDelete.Text = "winButton1";
            this.btnUnitDelete.UseVisualStyleBackColor = true;
            this.btnUnitDelete.Click += new System.EventHandler(this.btnUnitDelete_Click);
            // 
            // btnUnitAdd
            // 
            this.btnUnitAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUnitAdd.BackColorLight = System.Drawing.Color.White;
            this.btnUnitAdd.BtnShape = WinControls.emunType.BtnShape.StandardRectangle;
            this.btnUnitAdd.BtnStyle = WinControls.emunType.XPStyle.Office2007;
            this.btnUnitAdd.Image = global::AccountsProj.Properties.Resources.add;
            this.btnUnitAdd.Location = new System.Drawing.Point(5, 0);
            this.btnUnitAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnUnitAdd.Name = "btnUnitAdd";
            this.btnUnitAdd.Size = new System.Drawing.Size(37, 28);
            this.btnUnitAdd.TabIndex = 3;
            this.btnUnitAdd.Text = "winButton1";
            this.btnUnitAdd.UseVisualStyleBackColor = true;
            this.btnUnitAdd.Click += new System.EventHandler(this.btnUnitAdd_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "product_icon_large.png");
            // 
            // tsItem
            // 
            this.tsItem.Location = new System.Drawing.Point(0, 0);
            this.tsItem.Name = "tsItem";
            this.tsItem.Size = new System.Drawing.Size(1025, 38);
            this.tsItem.TabIndex = 1;
            this.tsItem.tb_KeyDown = null;
            this.tsItem.Text = "winToolStripItm1";
            this.tsItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsItem_ItemClicked);
            // 
            // Itemtabs
            // 
            this.Itemtabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Itemtabs.Images = this.imageList1;
            this.Itemtabs.Location = new System.Drawing.Point(0, 38);
            this.Itemtabs.Margin = new System.Windows.Forms.Padding(4);
            this.Itemtabs.Name = "Itemtabs";
            this.Itemtabs.SelectedTabPage = this.tabGeneral;
            this.Itemtabs.Size = new System.Drawing.Size(1025, 639);
            this.Itemtabs.TabIndex = 2;
            this.Itemtabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabBalance,
            this.tabPrices,
            this.tabAccounts,
            this.tabUnits,
            this.TabBarCodeFormat,
            this.tabQRCode,
            this.tabAddsOn,
            this.tabPhoto,
            this.tabLinks,
            this.tabManufacturing});
            this.Itemtabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Itemtabs_SelectedPageChanged);
            this.Itemtabs.TabIndexChanged += new System.EventHandler(this.Itemtabs_TabIndexChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.cbIsConsignment);
            this.tabGeneral.Controls.Add(this.cbNonProfitItem);
            this.tabGeneral.Controls.Add(this.cbQuantityIsInteger);
            this.tabGeneral.Controls.Add(this.cbFavorite);
            this.tabGeneral.Controls.Add(this.stbColor);
            this.tabGeneral.Controls.Add(this.stbSize);
            this.tabGeneral.Controls.Add(this.stbBrand);
            this.tabGeneral.Controls.Add(this.stbSupplier);
            this.tabGeneral.Controls.Add(this.stbCostCenter);
            this.tabGeneral.Controls.Add(this.stbItemClass);
            this.tabGeneral.Controls.Add(this.stbGroup);
            this.tabGeneral.Controls.Add(this.cbUseExpiryDate1);
            this.tabGeneral.Controls.Add(this.cbNoDuplicateNote);
            this.tabGeneral.Controls.Add(this.cbCostCenterCompulsory);
            this.tabGeneral.Controls.Add(this.cbNoteCompulsory);
            this.tabGeneral.Controls.Add(this.cbInActive);
            this.tabGeneral.Controls.Add(this.cbIsAccount);
            this.tabGeneral.Controls.Add(this.cbSizeEnable);
            this.tabGeneral.Controls.Add(this.cbIsSerialNumberActive);
            this.tabGeneral.Controls.Add(this.cbQuantityLock);
            this.tabGeneral.Controls.Add(this.cbShowUnits);
            this.tabGeneral.Controls.Add(this.cbItemPriceLock);
            this.tabGeneral.Controls.Add(this.cbColoEnable);
            this.tabGeneral.Controls.Add(this.pictureEdit);
            this.tabGeneral.Controls.Add(this.tbNote);
            this.tabGeneral.Controls.Add(this.tbEnglishName);
            this.tabGeneral.Controls.Add(this.tbTotalBalance);
            this.tabGeneral.Controls.Add(this.tbNumber);
            this.tabGeneral.Controls.Add(this.tbLocalName);
            this.tabGeneral.Controls.Add(this.tbManufacturingCountry);
            this.tabGeneral.Controls.Add(this.tbLatestSupplier);
            this.tabGeneral.Controls.Add(this.tbCode);
            this.tabGeneral.Controls.Add(this.tbDescription);
            this.tabGeneral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGeneral.ImageOptions.Image")));
            this.tabGeneral.ImageOptions.ImageIndex = 0;
            this.tabGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(1023, 595);
            this.tabGeneral.Text = "General";
            // 
            // cbIsConsignment
            // 
            this.cbIsConsignment.AutoSize = true;
            this.cbIsConsignment.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsConsignment.IsLabelTop = false;
            this.cbIsConsignment.Label = "Consignment";
            this.cbIsConsignment.LabelArabic = "شحنة";
            this.cbIsConsignment.Location = new System.Drawing.Point(511, 524);
            this.cbIsConsignment.Name = "cbIsConsignment";
            this.cbIsConsignment.Size = new System.Drawing.Size(15, 14);
            this.cbIsConsignment.TabIndex = 356;
            this.cbIsConsignment.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.One_Zero;
            this.cbIsConsignment.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsConsignment.UseVisualStyleBackColor = true;
            // 
            // cbNonProfitItem
            // 
            this.cbNonProfitItem.AutoSize = true;
            this.cbNonProfitItem.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNonProfitItem.IsLabelTop = false;
            this.cbNonProfitItem.Label = "Non Profit Item";
            this.cbNonProfitItem.LabelArabic = "ماده غير ربحية";
            this.cbNonProfitItem.Location = new System.Drawing.Point(132, 524);
            this.cbNonProfitItem.Name = "cbNonProfitItem";
            this.cbNonProfitItem.Size = new System.Drawing.Size(15, 14);
            this.cbNonProfitItem.TabIndex = 324;
            this.cbNonProfitItem.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.One_Zero;
            this.cbNonProfitItem.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNonProfitItem.UseVisualStyleBackColor = true;
            // 
            // cbQuantityIsInteger
            // 
            this.cbQuantityIsInteger.AutoSize = true;
            this.cbQuantityIsInteger.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbQuantityIsInteger.IsLabelTop = false;
            this.cbQuantityIsInteger.Label = "Quantity is Integer";
            this.cbQuantityIsInteger.LabelArabic = "الكمية عدد صحيح";
            this.cbQuantityIsInteger.Location = new System.Drawing.Point(511, 503);
            this.cbQuantityIsInteger.Name = "cbQuantityIsInteger";
            this.cbQuantityIsInteger.Size = new System.Drawing.Size(15, 14);
            this.cbQuantityIsInteger.TabIndex = 293;
            this.cbQuantityIsInteger.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.One_Zero;
            this.cbQuantityIsInteger.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbQuantityIsInteger.UseVisualStyleBackColor = true;
            // 
            // cbFavorite
            // 
            this.cbFavorite.EnableTextEntry = false;
            this.cbFavorite.IsFinancialYear = false;
            this.cbFavorite.IsTaxPeriod = false;
            this.cbFavorite.Label = "Favorite";
            this.cbFavorite.LabelArabic = "المفظلة ";
            this.cbFavorite.Location = new System.Drawing.Point(129, 120);
            this.cbFavorite.Name = "cbFavorite";
            this.cbFavorite.NullType = WinControls.WinLookUpEdit.NullTypes.AllowNull;
            this.cbFavorite.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbFavorite.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbFavorite.Properties.Appearance.Options.UseBorderColor = true;
            this.cbFavorite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
