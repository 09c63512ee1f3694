using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Utils.Svg;

namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager rmc = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceProperty));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions buttonImageOptionse0 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearancee0 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancee1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancee2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancee3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions buttonImageOptionse1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearancee4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancee5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancee6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancee7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.stbStockTransferProperty.TabIndex = 2272;
            this.stbStockTransferProperty.SelectClick += new System.EventHandler(this.stbStockTransferProperty_SelectClick);
            // 
            // cbTransferZeroBalanceOnly
            // 
            this.cbTransferZeroBalanceOnly.AutoSize = true;
            this.cbTransferZeroBalanceOnly.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTransferZeroBalanceOnly.IsLabelTop = false;
            this.cbTransferZeroBalanceOnly.Label = "Transfer Zero Balance Only";
            this.cbTransferZeroBalanceOnly.LabelArabic = "تحويل الرصيد صفر فقط";
            this.cbTransferZeroBalanceOnly.Location = new System.Drawing.Point(149, 46);
            this.cbTransferZeroBalanceOnly.Name = "cbTransferZeroBalanceOnly";
            this.cbTransferZeroBalanceOnly.Size = new System.Drawing.Size(15, 14);
            this.cbTransferZeroBalanceOnly.TabIndex = 314;
            this.cbTransferZeroBalanceOnly.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbTransferZeroBalanceOnly.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTransferZeroBalanceOnly.UseVisualStyleBackColor = true;
            // 
            // cbAutoTransfer
            // 
            this.cbAutoTransfer.AutoSize = true;
            this.cbAutoTransfer.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoTransfer.IsLabelTop = false;
            this.cbAutoTransfer.Label = "Auto Transfer";
            this.cbAutoTransfer.LabelArabic = "تحويل تلقائي";
            this.cbAutoTransfer.Location = new System.Drawing.Point(149, 26);
            this.cbAutoTransfer.Name = "cbAutoTransfer";
            this.cbAutoTransfer.Size = new System.Drawing.Size(15, 14);
            this.cbAutoTransfer.TabIndex = 314;
            this.cbAutoTransfer.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbAutoTransfer.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoTransfer.UseVisualStyleBackColor = true;
            // 
            // cbCustomerFormType
            // 
            this.cbCustomerFormType.EnableTextEntry = false;
            this.cbCustomerFormType.IsFinancialYear = false;
            this.cbCustomerFormType.IsTaxPeriod = false;
            this.cbCustomerFormType.Label = "Customer Form";
            this.cbCustomerFormType.LabelArabic = "نافذه العميل";
            this.cbCustomerFormType.Location = new System.Drawing.Point(158, 234);
            this.cbCustomerFormType.Name = "cbCustomerFormType";
            this.cbCustomerFormType.NullType = WinControls.WinLookUpEdit.NullTypes.Never;
            this.cbCustomerFormType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCustomerFormType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCustomerFormType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCustomerFormType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.cbCustomerFormType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCustomerFormType.SelectItemTrigger = false;
            this.cbCustomerFormType.ShowUnselectedItem = false;
            this.cbCustomerFormType.Size = new System.Drawing.Size(165, 20);
            this.cbCustomerFormType.TabIndex = 556;
            // 
            // cbOrderImportType
            // 
            this.cbOrderImportType.EnableTextEntry = false;
            this.cbOrderImportType.IsFinancialYear = false;
            this.cbOrderImportType.IsTaxPeriod = false;
            this.cbOrderImportType.Label = "Order Import";
            this.cbOrderImportType.LabelArabic = "نوع استيراد الطلب";
            this.cbOrderImportType.Location = new System.Drawing.Point(158, 189);
            this.cbOrderImportType.Name = "cbOrderImportType";
            this.cbOrderImportType.NullType = WinControls.WinLookUpEdit.NullTypes.Never;
            this.cbOrderImportType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbOrderImportType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbOrderImportType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbOrderImportType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.cbOrderImportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOrderImportType.SelectItemTrigger = false;
            this.cbOrderImportType.ShowUnselectedItem = false;
            this.cbOrderImportType.Size = new System.Drawing.Size(165, 20);
            this.cbOrderImportType.TabIndex = 556;
            // 
            // cbIsBranchMandatory
            // 
            this.cbIsBranchMandatory.AutoSize = true;
            this.cbIsBranchMandatory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsBranchMandatory.IsLabelTop = false;
            this.cbIsBranchMandatory.Label = "Mandatory Branch";
            this.cbIsBranchMandatory.LabelArabic = "فرع إلزامي";
            this.cbIsBranchMandatory.Location = new System.Drawing.Point(448, 82);
            this.cbIsBranchMandatory.Name = "cbIsBranchMandatory";
            this.cbIsBranchMandatory.Size = new System.Drawing.Size(15, 14);
            this.cbIsBranchMandatory.TabIndex = 359;
            this.cbIsBranchMandatory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIsBranchMandatory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsBranchMandatory.UseVisualStyleBackColor = true;
            // 
            // cbUniqueSpecialNumber
            // 
            this.cbUniqueSpecialNumber.AutoSize = true;
            this.cbUniqueSpecialNumber.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUniqueSpecialNumber.IsLabelTop = false;
            this.cbUniqueSpecialNumber.Label = "Unique Special No";
            this.cbUniqueSpecialNumber.LabelArabic = "رقم خاص فريد";
            this.cbUniqueSpecialNumber.Location = new System.Drawing.Point(448, 62);
            this.cbUniqueSpecialNumber.Name = "cbUniqueSpecialNumber";
            this.cbUniqueSpecialNumber.Size = new System.Drawing.Size(15, 14);
            this.cbUniqueSpecialNumber.TabIndex = 319;
            this.cbUniqueSpecialNumber.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbUniqueSpecialNumber.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUniqueSpecialNumber.UseVisualStyleBackColor = true;
            // 
            // cbZeroQuantityForOrderImport
            // 
            this.cbZeroQuantityForOrderImport.AutoSize = true;
            this.cbZeroQuantityForOrderImport.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbZeroQuantityForOrderImport.IsLabelTop = false;
            this.cbZeroQuantityForOrderImport.Label = "Zero Quantity Order Import";
            this.cbZeroQuantityForOrderImport.LabelArabic = "صفر كمية استيراد طلب";
            this.cbZeroQuantityForOrderImport.Location = new System.Drawing.Point(158, 214);
            this.cbZeroQuantityForOrderImport.Name = "cbZeroQuantityForOrderImport";
            this.cbZeroQuantityForOrderImport.Size = new System.Drawing.Size(15, 14);
            this.cbZeroQuantityForOrderImport.TabIndex = 319;
            this.cbZeroQuantityForOrderImport.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbZeroQuantityForOrderImport.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbZeroQuantityForOrderImport.UseVisualStyleBackColor = true;
            // 
            // cbShowFindPanel
            // 
            this.cbShowFindPanel.AutoSize = true;
            this.cbShowFindPanel.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowFindPanel.IsLabelTop = false;
            this.cbShowFindPanel.Label = "Show Find Panel";
            this.cbShowFindPanel.LabelArabic = "إظهار لوحة البحث";
            this.cbShowFindPanel.Location = new System.Drawing.Point(448, 122);
            this.cbShowFindPanel.Name = "cbShowFindPanel";
            this.cbShowFindPanel.Size = new System.Drawing.Size(15, 14);
            this.cbShowFindPanel.TabIndex = 319;
            this.cbShowFindPanel.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbShowFindPanel.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowFindPanel.UseVisualStyleBackColor = true;
            // 
            // cbNewAfterPrint
            // 
            this.cbNewAfterPrint.AutoSize = true;
            this.cbNewAfterPrint.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNewAfterPrint.IsLabelTop = false;
            this.cbNewAfterPrint.Label = "New After Print";
            this.cbNewAfterPrint.LabelArabic = "جديد بعد الطباعة";
            this.cbNewAfterPrint.Location = new System.Drawing.Point(448, 102);
            this.cbNewAfterPrint.Name = "cbNewAfterPrint";
            this.cbNewAfterPrint.Size = new System.Drawing.Size(15, 14);
            this.cbNewAfterPrint.TabIndex = 319;
            this.cbNewAfterPrint.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbNewAfterPrint.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNewAfterPrint.UseVisualStyleBackColor = true;
            // 
            // cbIgnoreCalcCount
            // 
            this.cbIgnoreCalcCount.AutoSize = true;
            this.cbIgnoreCalcCount.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIgnoreCalcCount.IsLabelTop = false;
            this.cbIgnoreCalcCount.Label = "Ignore Calc Count";
            this.cbIgnoreCalcCount.LabelArabic = "تجاهل حساب العدد";
            this.cbIgnoreCalcCount.Location = new System.Drawing.Point(448, 142);
            this.cbIgnoreCalcCount.Name = "cbIgnoreCalcCount";
            this.cbIgnoreCalcCount.Size = new System.Drawing.Size(15, 14);
            this.cbIgnoreCalcCount.TabIndex = 319;
            this.cbIgnoreCalcCount.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIgnoreCalcCount.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIgnoreCalcCount.UseVisualStyleBackColor = true;
            // 
            // cbNoCreditMultiWindows
            // 
            this.cbNoCreditMultiWindows.AutoSize = true;
            this.cbNoCreditMultiWindows.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoCreditMultiWindows.IsLabelTop = false;
            this.cbNoCreditMultiWindows.Label = "No Credit MultiPay";
            this.cbNoCreditMultiWindows.LabelArabic = "إلغاء الدائن في الدفع المتعدد";
            this.cbNoCreditMultiWindows.Location = new System.Drawing.Point(158, 142);
            this.cbNoCreditMultiWindows.Name = "cbNoCreditMultiWindows";
            this.cbNoCreditMultiWindows.Size = new System.Drawing.Size(15, 14);
            this.cbNoCreditMultiWindows.TabIndex = 319;
            this.cbNoCreditMultiWindows.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbNoCreditMultiWindows.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoCreditMultiWindows.UseVisualStyleBackColor = true;
            // 
            // cbIgnoreClientCreditValidation
            // 
            this.cbIgnoreClientCreditValidation.AutoSize = true;
            this.cbIgnoreClientCreditValidation.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIgnoreClientCreditValidation.IsLabelTop = false;
            this.cbIgnoreClientCreditValidation.Label = "Ignore Client Credit";
            this.cbIgnoreClientCreditValidation.LabelArabic = "تجاهل العميل-دائن";
            this.cbIgnoreClientCreditValidation.Location = new System.Drawing.Point(158, 122);
            this.cbIgnoreClientCreditValidation.Name = "cbIgnoreClientCreditValidation";
            this.cbIgnoreClientCreditValidation.Size = new System.Drawing.Size(15, 14);
            this.cbIgnoreClientCreditValidation.TabIndex = 319;
            this.cbIgnoreClientCreditValidation.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIgnoreClientCreditValidation.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIgnoreClientCreditValidation.UseVisualStyleBackColor = true;
            // 
            // cbLockWithPost
            // 
            this.cbLockWithPost.AutoSize = true;
            this.cbLockWithPost.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbLockWithPost.IsLabelTop = false;
            this.cbLockWithPost.Label = "Lock with Post";
            this.cbLockWithPost.LabelArabic = "إقفال مع الترحيل";
            this.cbLockWithPost.Location = new System.Drawing.Point(158, 102);
            this.cbLockWithPost.Name = "cbLockWithPost";
            this.cbLockWithPost.Size = new System.Drawing.Size(15, 14);
            this.cbLockWithPost.TabIndex = 319;
            this.cbLockWithPost.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbLockWithPost.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbLockWithPost.UseVisualStyleBackColor = true;
            // 
            // cbIsManufacturing
            // 
            this.cbIsManufacturing.AutoSize = true;
            this.cbIsManufacturing.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsManufacturing.IsLabelTop = false;
            this.cbIsManufacturing.Label = "Manufacturing";
            this.cbIsManufacturing.LabelArabic = "تصنيع";
            this.cbIsManufacturing.Location = new System.Drawing.Point(158, 82);
            this.cbIsManufacturing.Name = "cbIsManufacturing";
            this.cbIsManufacturing.Size = new System.Drawing.Size(15, 14);
            this.cbIsManufacturing.TabIndex = 319;
            this.cbIsManufacturing.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIsManufacturing.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsManufacturing.UseVisualStyleBackColor = true;
            // 
            // cbIsLoyaltyPointsEnabled
            // 
            this.cbIsLoyaltyPointsEnabled.AutoSize = true;
            this.cbIsLoyaltyPointsEnabled.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsLoyaltyPointsEnabled.IsLabelTop = false;
            this.cbIsLoyaltyPointsEnabled.Label = "Loyalty Points";
            this.cbIsLoyaltyPointsEnabled.LabelArabic = "تفعيل النقاط";
            this.cbIsLoyaltyPointsEnabled.Location = new System.Drawing.Point(158, 62);
            this.cbIsLoyaltyPointsEnabled.Name = "cbIsLoyaltyPointsEnabled";
            this.cbIsLoyaltyPointsEnabled.Size = new System.Drawing.Size(15, 14);
            this.cbIsLoyaltyPointsEnabled.TabIndex = 319;
            this.cbIsLoyaltyPointsEnabled.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIsLoyaltyPointsEnabled.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsLoyaltyPointsEnabled.UseVisualStyleBackColor = true;
            // 
            // cbExpiryDateAggregation
            // 
            this.cbExpiryDateAggregation.AutoSize = true;
            this.cbExpiryDateAggregation.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbExpiryDateAggregation.IsLabelTop = false;
            this.cbExpiryDateAggregation.Label = "Aggregate Expiry Date";
            this.cbExpiryDateAggregation.LabelArabic = "تجميع تاريخ الصلاحية";
            this.cbExpiryDateAggregation.Location = new System.Drawing.Point(448, 42);
            this.cbExpiryDateAggregation.Name = "cbExpiryDateAggregation";
            this.cbExpiryDateAggregation.Size = new System.Drawing.Size(15, 14);
            this.cbExpiryDateAggregation.TabIndex = 313;
            this.cbExpiryDateAggregation.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbExpiryDateAggregation.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbExpiryDateAggregation.UseVisualStyleBackColor = true;
            // 
            // cbPrintAfterSaveOnly
            // 
            this.cbPrintAfterSaveOnly.AutoSize = true;
            this.cbPrintAfterSaveOnly.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSaveOnly.IsLabelTop = false;
            this.cbPrintAfterSaveOnly.Label = "Print After Save Only";
            this.cbPrintAfterSaveOnly.LabelArabic = "طباعة بعد الحفظ فقط";
            this.cbPrintAfterSaveOnly.Location = new System.Drawing.Point(448, 22);
            this.cbPrintAfterSaveOnly.Name = "cbPrintAfterSaveOnly";
            this.cbPrintAfterSaveOnly.Size = new System.Drawing.Size(15, 14);
            this.cbPrintAfterSaveOnly.TabIndex = 313;
            this.cbPrintAfterSaveOnly.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbPrintAfterSaveOnly.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSaveOnly.UseVisualStyleBackColor = true;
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
            this.cbIsDiscountInclusiveTax.Label = "Discount Inclusive Tax";
            this.cbIsDiscountInclusiveTax.LabelArabic = "خصم شامل الضريبه";
            this.cbIsDiscountInclusiveTax.Location = new System.Drawing.Point(158, 42);
            this.cbIsDiscountInclusiveTax.Name = "cbIsDiscountInclusiveTax";
            this.cbIsDiscountInclusiveTax.Size = new System.Drawing.Size(15, 14);
            this.cbIsDiscountInclusiveTax.TabIndex = 314;
            this.cbIsDiscountInclusiveTax.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbIsDiscountInclusiveTax.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsDiscountInclusiveTax.UseVisualStyleBackColor = true;
            // 
            // cbPrintAfterSave
            // 
            this.cbPrintAfterSave.AutoSize = true;
            this.cbPrintAfterSave.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSave.IsLabelTop = false;
            this.cbPrintAfterSave.Label = "Print after save";
            this.cbPrintAfterSave.LabelArabic = "طباعة بعد الحفظ";
            this.cbPrintAfterSave.Location = new System.Drawing.Point(158, 22);
            this.cbPrintAfterSave.Name = "cbPrintAfterSave";
            this.cbPrintAfterSave.Size = new System.Drawing.Size(15, 14);
            this.cbPrintAfterSave.TabIndex = 314;
            this.cbPrintAfterSave.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbPrintAfterSave.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.btnUserDelete);
            this.tabUsers.Controls.Add(this.btnUserAdd);
            this.tabUsers.Controls.Add(this.gcUsers);
            this.tabUsers.ImageOptions.Image = ((System.Drawing.Image)(rmc.GetObject("tabUsers.ImageOptions.Image")));
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Size = new System.Drawing.Size(829, 391);
            this.tabUsers.Text = "Users";
            // 
            // btnUserDelete
            // 
            this.btnUserDelete.ImageOptions.Image = ((System.Drawing.Image)(rmc.GetObject("btnUserDelete.ImageOptions.Image")));
            this.btnUserDelete.Location = new System.Drawing.Point(35, 2);
            this.btnUserDelete.Name = "btnUserDelete";
            this.btnUserDelete.Size = new System.Drawing.Size(27, 23);
            this.btnUserDelete.TabIndex = 8;
            this.btnUserDelete.Click += new System.EventHandler(this.btnUserDelete_Click);
            // 
            // btnUserAdd
            // 
            this.btnUserAdd.ImageOptions.Image = ((System.Drawing.Image)(rmc.GetObject("btnUserAdd.ImageOptions.Image")));
            this.btnUserAdd.Location = new System.Drawing.Point(4, 2);
            this.btnUserAdd.Name = "btnUserAdd";
            this.btnUserAdd.Size = new System.Drawing.Size(27, 23);
            this.btnUserAdd.TabIndex = 7;
            this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
            // 
            // gcUsers
            // 
            this.gcUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUsers.Location = new System.Drawing.Point(-1, 26);
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(823, 366);
            this.gcUsers.TabIndex = 6;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            // 
            // tabItemGroups
            // 
            this.tabItemGroups.Controls.Add(this.tvGroup);
            this.tabItemGroups.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(rmc.GetObject("tabItemGroups.ImageOptions.SvgImage")));
            this.tabItemGroups.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabItemGroups.Name = "tabItemGroups";
            this.tabItemGroups.Size = new System.Drawing.Size(829, 391);
            this.tabItemGroups.Text = "Item Groups";
            // 
            // tvGroup
            // 
            this.tvGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvGroup.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tvGroup.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
            this.tvGroup.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvGroup.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvGroup.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvGroup.Appearance.FocusedRow.Options.UseFont = true;
            this.tvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGroup.Location = new System.Drawing.Point(0, 0);
            this.tvGroup.Name = "tvGroup";
            this.tvGroup.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvGroup.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvGroup.Size = new System.Drawing.Size(829, 391);
            this.tvGroup.TabIndex = 1414;
            // 
            // TabControls
            // 
            this.TabControls.ImageOptions.Image = ((System.Drawing.Image)(rmc.GetObject("TabControls.ImageOptions.Image")));
            this.TabControls.Name = "TabControls";
            this.TabControls.Size = new System.Drawing.Size(829, 391);
            this.TabControls.Text = "Controls";
            // 
            // TabContracting
            // 
            this.TabContracting.Controls.Add(this.stbContractingAdvanceAccount);
            this.TabContracting.Controls.Add(this.stbContractingRetentionAccount);
            this.TabContracting.Controls.Add(this.cbContractingVat);
            this.TabContracting.Controls.Add(this.cbContractingVatEnable);
            this.TabContracting.Controls.Add(this.cbContractingEnable);
            this.TabContracting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(rmc.GetObject("TabContracting.ImageOptions.SvgImage")));
            this.TabContracting.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TabContracting.Name = "TabContracting";
            this.TabContracting.Size = new System.Drawing.Size(829, 391);
            this.TabContracting.Text = "Contracting";
            // 
            // stbContractingAdvanceAccount
            // 
            this.stbContractingAdvanceAccount.Label = "Advance";
            this.stbContractingAdvanceAccount.LabelArabic = "دفعه مقدمه";
            this.stbContractingAdvanceAccount.Location = new System.Drawing.Point(99, 76);
            this.stbContractingAdvanceAccount.Name = "stbContractingAdvanceAccount";
            this.stbContractingAdvanceAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbContractingAdvanceAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbContractingAdvanceAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.stbContractingAdvanceAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, buttonImageOptionse0, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearancee0, appearancee1, appearancee2, appearancee3, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stbContractingAdvanceAccount.Size = new System.Drawing.Size(145, 20);
            this.stbContractingAdvanceAccount.TabIndex = 472;
            this.stbContractingAdvanceAccount.SelectClick += new System.EventHandler(this.stbContractingAdvanceAccount_SelectClick);
            // 
            // stbContractingRetentionAccount
            // 
            this.stbContractingRetentionAccount.Label = "Retention";
            this.stbContractingRetentionAccount.LabelArabic = "المحتجزات";
            this.stbContractingRetentionAccount.Location = new System.Drawing.Point(99, 50);
            this.stbContractingRetentionAccount.Name = "stbContractingRetentionAccount";
            this.stbContractingRetentionAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbContractingRetentionAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbContractingRetentionAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.stbContractingRetentionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, buttonImageOptionse1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearancee4, appearancee5, appearancee6, appearancee7, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stbContractingRetentionAccount.Size = new System.Drawing.Size(145, 20);
            this.stbContractingRetentionAccount.TabIndex = 471;
            this.stbContractingRetentionAccount.SelectClick += new System.EventHandler(this.stbContractingRetentionAccount_SelectClick);
            // 
            // cbContractingVat
            // 
            this.cbContractingVat.EnableTextEntry = false;
            this.cbContractingVat.IsFinancialYear = false;
            this.cbContractingVat.IsTaxPeriod = false;
            this.cbContractingVat.Label = "Vat";
            this.cbContractingVat.LabelArabic = "الضريبة";
            this.cbContractingVat.Location = new System.Drawing.Point(99, 102);
            this.cbContractingVat.Name = "cbContractingVat";
            this.cbContractingVat.NullType = WinControls.WinLookUpEdit.NullTypes.Never;
            this.cbContractingVat.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbContractingVat.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbContractingVat.Properties.Appearance.Options.UseBorderColor = true;
            this.cbContractingVat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.cbContractingVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbContractingVat.SelectItemTrigger = false;
            this.cbContractingVat.ShowUnselectedItem = true;
            this.cbContractingVat.Size = new System.Drawing.Size(145, 20);
            this.cbContractingVat.TabIndex = 463;
            // 
            // cbContractingVatEnable
            // 
            this.cbContractingVatEnable.AutoSize = true;
            this.cbContractingVatEnable.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbContractingVatEnable.IsLabelTop = false;
            this.cbContractingVatEnable.Label = "Vat Deducted";
            this.cbContractingVatEnable.LabelArabic = "خصم الضريبة";
            this.cbContractingVatEnable.Location = new System.Drawing.Point(99, 128);
            this.cbContractingVatEnable.Name = "cbContractingVatEnable";
            this.cbContractingVatEnable.Size = new System.Drawing.Size(15, 14);
            this.cbContractingVatEnable.TabIndex = 453;
            this.cbContractingVatEnable.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbContractingVatEnable.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbContractingVatEnable.UseVisualStyleBackColor = true;
            // 
            // cbContractingEnable
            // 
            this.cbContractingEnable.AutoSize = true;
            this.cbContractingEnable.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbContractingEnable.IsLabelTop = false;
            this.cbContractingEnable.Label = "Contracting Enable";
            this.cbContractingEnable.LabelArabic = "مقاولات";
            this.cbContractingEnable.Location = new System.Drawing.Point(99, 26);
            this.cbContractingEnable.Name = "cbContractingEnable";
            this.cbContractingEnable.Size = new System.Drawing.Size(15, 14);
            this.cbContractingEnable.TabIndex = 453;
            this.cbContractingEnable.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbContractingEnable.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbContractingEnable.UseVisualStyleBackColor = true;
            // 
            // tabDefaultValues
            // 
            this.tabDefaultValues.Controls.Add(this.gcInvoiceDefaultValueList);
            this.tabDefaultValues.Name = "tabDefaultValues";
            this.tabDefaultValues.Size = new System.Drawing.Size(829, 391);
            this.tabDefaultValues.Text = "Default Values";
            // 
            // gcInvoiceDefaultValueList
            // 
            this.gcInvoiceDefaultValueList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvoiceDefaultValueList.Location = new System.Drawing.Point(0, 0);
            this.gcInvoiceDefaultValueList.MainView = this.gvInvoiceDefaultValueList;
            this.gcInvoiceDefaultValueList.Name = "gcInvoiceDefaultValueList";
            this.gcInvoiceDefaultValueList.Size = new System.Drawing.Size(829, 391);
            this.gcInvoiceDefaultValueList.TabIndex = 0;
            this.gcInvoiceDefaultValueList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvoiceDefaultValueList});
            // 
            // gvInvoiceDefaultValueList
            // 
            this.gvInvoiceDefaultValueList.GridControl = this.gcInvoiceDefaultValueList;
            this.gvInvoiceDefaultValueList.Name = "gvInvoiceDefaultValueList";
            this.gvInvoiceDefaultValueList.ShownEditor += new System.EventHandler(this.gvInvoiceDefaultValueList_ShownEditor);
            this.gvInvoiceDefaultValueList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvInvoiceDefaultValueList_KeyDown);
            // 
            // tabCurrencyNote
            // 
            this.tabCurrencyNote.Controls.Add(this.cbShowCurrencyNote);
            this.tabCurrencyNote.Controls.Add(this.gcCurrencyNoteList);
            this.tabCurrencyNote.Name = "tabCurrencyNote";
            this.tabCurrencyNote.Size = new System.Drawing.Size(829, 391);
            this.tabCurrencyNote.Text = "Currency Note";
            // 
            // cbShowCurrencyNote
            // 
            this.cbShowCurrencyNote.AutoSize = true;
            this.cbShowCurrencyNote.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowCurrencyNote.IsLabelTop = false;
            this.cbShowCurrencyNote.Label = "Show Currency Note";
            this.cbShowCurrencyNote.LabelArabic = "عرض ورقة نقدية";
            this.cbShowCurrencyNote.Location = new System.Drawing.Point(129, 24);
            this.cbShowCurrencyNote.Name = "cbShowCurrencyNote";
            this.cbShowCurrencyNote.Size = new System.Drawing.Size(15, 14);
            this.cbShowCurrencyNote.TabIndex = 12;
            this.cbShowCurrencyNote.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.No;
            this.cbShowCurrencyNote.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowCurrencyNote.UseVisualStyleBackColor = true;
            // 
            // gcCurrencyNoteList
            // 
            this.gcCurrencyNoteList.Location = new System.Drawing.Point(-1, 55);
            this.gcCurrencyNoteList.MainView = this.gvCurrencyNoteList;
            this.gcCurrencyNoteList.Name = "gcCurrencyNoteList";
            this.gcCurrencyNoteList.Size = new System.Drawing.Size(831, 337);
            this.gcCurrencyNoteList.TabIndex = 11;
            this.gcCurrencyNoteList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCurrencyNoteList});
            // 
            // gvCurrencyNoteList
            // 
            this.gvCurrencyNoteList.GridControl = this.gcCurrencyNoteList;
            this.gvCurrencyNoteList.Name = "gvCurrencyNoteList";
            this.gvCurrencyNoteList.DoubleClick += new System.EventHandler(this.gvCurrencyNoteList_DoubleClick);
            // 
            // frmInvoiceProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(831, 461);
            this.Controls.Add(this.tabInvoiceProperty);
            this.Controls.Add(this.tsInvoicePropertyItem);
            this.Name = "frmInvoiceProperty";
            this.Text = "Invoice Property";
            this.Load += new System.EventHandler(this.frmInvoiceProperty_Load);
            this.Shown += new System.EventHandler(this.frmInvoiceProperty_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFormWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInvoiceProperty)).EndInit();
            this.tabInvoiceProperty.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDefaultCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCostCenterCompulsory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPricePolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCostCenterKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUserFollowup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoicePropertyType.Properties)).EndInit();
            this.tabAccounts.ResumeLayout(false);
            this.tabAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDeliveryTempAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceReturnProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSettlementAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVoucherProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDefaultTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCreditCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStockAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDiscountAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemPriceFraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSettlementLessAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuantityFraction.Properties)).EndInit();
            this.tabGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGridFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridFields)).EndInit();
            this.TabPOS.ResumeLayout(false);
            this.TabPOS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentOptionList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbTipItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbActivateTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRemoveRowKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountLoyaltyPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomerParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTerminalId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemTileWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbItemTileHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupTileWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMaxTicketNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupTileHeight.Properties)).EndInit();
            this.tabOption2.ResumeLayout(false);
            this.tabOption2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaxKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarkupCalcOf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUpdateSalesPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAutoTransfer)).EndInit();
            this.gAutoTransfer.ResumeLayout(false);
            this.gAutoTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreTransferFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStockTransferProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomerFormType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderImportType.Properties)).EndInit();
            this.tabUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).EndInit();
            this.tabItemGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).EndInit();
            this.TabContracting.ResumeLayout(false);
            this.TabContracting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingAdvanceAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbContractingRetentionAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbContractingVat.Properties)).EndInit();
            this.tabDefaultValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoiceDefaultValueList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoiceDefaultValueList)).EndInit();
            this.tabCurrencyNote.ResumeLayout(false);
            this.tabCurrencyNote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrencyNoteList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCurrencyNoteList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
