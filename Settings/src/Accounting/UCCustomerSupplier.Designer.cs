namespace Settings.Accounting
{
    partial class ucCustomerSupplier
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
            this.cbAccountForeachCustomer = new WinControls.WinCheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.cbAccountForeachSupplier = new WinControls.WinCheckBox();
            this.cbCustomerAutoCreditLimit = new WinControls.WinCheckBox();
            this.cbCreditLimitStopTransaction = new WinControls.WinCheckBox();
            this.cbShowParent = new WinControls.WinCheckBox();
            this.cbIsCellPhoneMandatory = new WinControls.WinCheckBox();
            this.cbIsCellPhoneUnique = new WinControls.WinCheckBox();
            this.tbnCustomerShowLimit = new WinControls.WinNumeric(this.components);
            this.tbnSupplierShowLimit = new WinControls.WinNumeric(this.components);
            this.groupAutoCredit = new DevExpress.XtraEditors.GroupControl();
            this.cbSupplierAutoCreditLimit = new WinControls.WinCheckBox();
            this.tbSupplierAutoCreditLimitAmount = new WinControls.WinNumeric(this.components);
            this.tbCustomerAutoCreditLimitAmount = new WinControls.WinNumeric(this.components);
            this.cbCreditLimitShowMessage = new WinControls.WinCheckBox();
            this.gTeacher = new DevExpress.XtraEditors.GroupControl();
            this.tbPeriodDays = new WinControls.WinTextBox(this.components);
            this.tbPeriodCount = new WinControls.WinTextBox(this.components);
            this.cbEnableAging = new WinControls.WinCheckBox();
            this.cbAggregationEntryVouchers = new WinControls.WinCheckBox();
            this.cbAggregationAccounts = new WinControls.WinCheckBox();
            this.CbGroupByDate = new WinControls.WinCheckBox();
            this.cbShowBalance = new WinControls.WinCheckBox();
            this.tbnRefreshInterval = new WinControls.WinNumeric(this.components);
            this.cbFetchAll = new WinControls.WinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbnCustomerShowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnSupplierShowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoCredit)).BeginInit();
            this.groupAutoCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSupplierAutoCreditLimitAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerAutoCreditLimitAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTeacher)).BeginInit();
            this.gTeacher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPeriodDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPeriodCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnRefreshInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // cbAccountForeachCustomer
            // 
            this.cbAccountForeachCustomer.AutoSize = true;
            this.cbAccountForeachCustomer.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountForeachCustomer.IsLabelTop = false;
            this.cbAccountForeachCustomer.Label = "Account Foreach Customer";
            this.cbAccountForeachCustomer.LabelArabic = "حساب لكل زبون";
            this.cbAccountForeachCustomer.Location = new System.Drawing.Point(219, 31);
            this.cbAccountForeachCustomer.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbAccountForeachCustomer.Name = "cbAccountForeachCustomer";
            this.cbAccountForeachCustomer.Size = new System.Drawing.Size(18, 17);
            this.cbAccountForeachCustomer.TabIndex = 19;
            this.cbAccountForeachCustomer.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountForeachCustomer.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImage = global::Settings.Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(651, 4);
            this.btnSave.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 52);
            this.btnSave.TabIndex = 20;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbAccountForeachSupplier
            // 
            this.cbAccountForeachSupplier.AutoSize = true;
            this.cbAccountForeachSupplier.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountForeachSupplier.IsLabelTop = false;
            this.cbAccountForeachSupplier.Label = "Account Foreach Supplier";
            this.cbAccountForeachSupplier.LabelArabic = "حساب لكل مورد";
            this.cbAccountForeachSupplier.Location = new System.Drawing.Point(219, 61);
            this.cbAccountForeachSupplier.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbAccountForeachSupplier.Name = "cbAccountForeachSupplier";
            this.cbAccountForeachSupplier.Size = new System.Drawing.Size(18, 17);
            this.cbAccountForeachSupplier.TabIndex = 19;
            this.cbAccountForeachSupplier.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountForeachSupplier.UseVisualStyleBackColor = true;
            // 
            // cbCustomerAutoCreditLimit
            // 
            this.cbCustomerAutoCreditLimit.AutoSize = true;
            this.cbCustomerAutoCreditLimit.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCustomerAutoCreditLimit.IsLabelTop = false;
            this.cbCustomerAutoCreditLimit.Label = "Customer Auto Credit";
            this.cbCustomerAutoCreditLimit.LabelArabic = "ائتمان العميل تلقائيًا";
            this.cbCustomerAutoCreditLimit.Location = new System.Drawing.Point(219, 40);
            this.cbCustomerAutoCreditLimit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbCustomerAutoCreditLimit.Name = "cbCustomerAutoCreditLimit";
            this.cbCustomerAutoCreditLimit.Size = new System.Drawing.Size(18, 17);
            this.cbCustomerAutoCreditLimit.TabIndex = 19;
            this.cbCustomerAutoCreditLimit.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCustomerAutoCreditLimit.UseVisualStyleBackColor = true;
            // 
            // cbCreditLimitStopTransaction
            // 
            this.cbCreditLimitStopTransaction.AutoSize = true;
            this.cbCreditLimitStopTransaction.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreditLimitStopTransaction.IsLabelTop = false;
            this.cbCreditLimitStopTransaction.Label = "Credit Limit No Transaction";
            this.cbCreditLimitStopTransaction.LabelArabic = "إيقاف الحركات";
            this.cbCreditLimitStopTransaction.Location = new System.Drawing.Point(219, 123);
            this.cbCreditLimitStopTransaction.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbCreditLimitStopTransaction.Name = "cbCreditLimitStopTransaction";
            this.cbCreditLimitStopTransaction.Size = new System.Drawing.Size(18, 17);
            this.cbCreditLimitStopTransaction.TabIndex = 19;
            this.cbCreditLimitStopTransaction.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreditLimitStopTransaction.UseVisualStyleBackColor = true;
            this.cbCreditLimitStopTransaction.CheckedChanged += new System.EventHandler(this.cbCreditLimitStopTransaction_CheckedChanged);
            // 
            // cbShowParent
            // 
            this.cbShowParent.AutoSize = true;
            this.cbShowParent.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowParent.IsLabelTop = false;
            this.cbShowParent.Label = "Show Parents";
            this.cbShowParent.LabelArabic = "إظهار الاصل";
            this.cbShowParent.Location = new System.Drawing.Point(423, 31);
            this.cbShowParent.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbShowParent.Name = "cbShowParent";
            this.cbShowParent.Size = new System.Drawing.Size(18, 17);
            this.cbShowParent.TabIndex = 19;
            this.cbShowParent.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowParent.UseVisualStyleBackColor = true;
            // 
            // cbIsCellPhoneMandatory
            // 
            this.cbIsCellPhoneMandatory.AutoSize = true;
            this.cbIsCellPhoneMandatory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsCellPhoneMandatory.IsLabelTop = false;
            this.cbIsCellPhoneMandatory.Label = "Cell Ph.Mandatory";
            this.cbIsCellPhoneMandatory.LabelArabic = "المحمول إلزامي";
            this.cbIsCellPhoneMandatory.Location = new System.Drawing.Point(423, 61);
            this.cbIsCellPhoneMandatory.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbIsCellPhoneMandatory.Name = "cbIsCellPhoneMandatory";
            this.cbIsCellPhoneMandatory.Size = new System.Drawing.Size(18, 17);
            this.cbIsCellPhoneMandatory.TabIndex = 19;
            this.cbIsCellPhoneMandatory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsCellPhoneMandatory.UseVisualStyleBackColor = true;
            // 
            // cbIsCellPhoneUnique
            // 
            this.cbIsCellPhoneUnique.AutoSize = true;
            this.cbIsCellPhoneUnique.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsCellPhoneUnique.IsLabelTop = false;
            this.cbIsCellPhoneUnique.Label = "Cell Ph.Unique";
            this.cbIsCellPhoneUnique.LabelArabic = "عدم تكرار المحمول";
            this.cbIsCellPhoneUnique.Location = new System.Drawing.Point(423, 92);
            this.cbIsCellPhoneUnique.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbIsCellPhoneUnique.Name = "cbIsCellPhoneUnique";
            this.cbIsCellPhoneUnique.Size = new System.Drawing.Size(18, 17);
            this.cbIsCellPhoneUnique.TabIndex = 19;
            this.cbIsCellPhoneUnique.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsCellPhoneUnique.UseVisualStyleBackColor = true;
            // 
            // tbnCustomerShowLimit
            // 
            this.tbnCustomerShowLimit.Label = "Customer ShowLimit";
            this.tbnCustomerShowLimit.LabelArabic = "حد عرض العملاء";
            this.tbnCustomerShowLimit.Location = new System.Drawing.Point(219, 153);
            this.tbnCustomerShowLimit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tbnCustomerShowLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.tbnCustomerShowLimit.Name = "tbnCustomerShowLimit";
            this.tbnCustomerShowLimit.Size = new System.Drawing.Size(70, 27);
            this.tbnCustomerShowLimit.TabIndex = 28;
            // 
            // tbnSupplierShowLimit
            // 
            this.tbnSupplierShowLimit.Label = "Supplier ShowLimit";
            this.tbnSupplierShowLimit.LabelArabic = "حد عرض الموردين";
            this.tbnSupplierShowLimit.Location = new System.Drawing.Point(423, 153);
            this.tbnSupplierShowLimit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tbnSupplierShowLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.tbnSupplierShowLimit.Name = "tbnSupplierShowLimit";
            this.tbnSupplierShowLimit.Size = new System.Drawing.Size(81, 27);
            this.tbnSupplierShowLimit.TabIndex = 28;
            // 
            // groupAutoCredit
            // 
            this.groupAutoCredit.Controls.Add(this.cbSupplierAutoCreditLimit);
            this.groupAutoCredit.Controls.Add(this.cbCustomerAutoCreditLimit);
            this.groupAutoCredit.Controls.Add(this.tbSupplierAutoCreditLimitAmount);
            this.groupAutoCredit.Controls.Add(this.tbCustomerAutoCreditLimitAmount);
            this.groupAutoCredit.Location = new System.Drawing.Point(5, 239);
            this.groupAutoCredit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.groupAutoCredit.Name = "groupAutoCredit";
            this.groupAutoCredit.Size = new System.Drawing.Size(698, 204);
            this.groupAutoCredit.TabIndex = 38;
            this.groupAutoCredit.Text = "Auto Credit";
            // 
            // cbSupplierAutoCreditLimit
            // 
            this.cbSupplierAutoCreditLimit.AutoSize = true;
            this.cbSupplierAutoCreditLimit.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSupplierAutoCreditLimit.IsLabelTop = false;
            this.cbSupplierAutoCreditLimit.Label = "Supplier Auto Credit";
            this.cbSupplierAutoCreditLimit.LabelArabic = "ائتمان المورد تلقائيًا";
            this.cbSupplierAutoCreditLimit.Location = new System.Drawing.Point(219, 81);
            this.cbSupplierAutoCreditLimit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbSupplierAutoCreditLimit.Name = "cbSupplierAutoCreditLimit";
            this.cbSupplierAutoCreditLimit.Size = new System.Drawing.Size(18, 17);
            this.cbSupplierAutoCreditLimit.TabIndex = 19;
            this.cbSupplierAutoCreditLimit.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSupplierAutoCreditLimit.UseVisualStyleBackColor = true;
            // 
            // tbSupplierAutoCreditLimitAmount
            // 
            this.tbSupplierAutoCreditLimitAmount.Label = "Supplier credit Limit";
            this.tbSupplierAutoCreditLimitAmount.LabelArabic = "حد ائتمان المورد";
            this.tbSupplierAutoCreditLimitAmount.Location = new System.Drawing.Point(424, 81);
            this.tbSupplierAutoCreditLimitAmount.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tbSupplierAutoCreditLimitAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbSupplierAutoCreditLimitAmount.Name = "tbSupplierAutoCreditLimitAmount";
            this.tbSupplierAutoCreditLimitAmount.Size = new System.Drawing.Size(70, 23);
            this.tbSupplierAutoCreditLimitAmount.TabIndex = 28;
            // 
            // tbCustomerAutoCreditLimitAmount
            // 
            this.tbCustomerAutoCreditLimitAmount.Label = "Customer credit Limit";
            this.tbCustomerAutoCreditLimitAmount.LabelArabic = "حد ائتمان العميل";
            this.tbCustomerAutoCreditLimitAmount.Location = new System.Drawing.Point(424, 40);
            this.tbCustomerAutoCreditLimitAmount.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tbCustomerAutoCreditLimitAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbCustomerAutoCreditLimitAmount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.tbCustomerAutoCreditLimitAmount.Name = "tbCustomerAutoCreditLimitAmount";
            this.tbCustomerAutoCreditLimitAmount.Size = new System.Drawing.Size(70, 23);
            this.tbCustomerAutoCreditLimitAmount.TabIndex = 28;
            this.tbCustomerAutoCreditLimitAmount.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // cbCreditLimitShowMessage
            // 
            this.cbCreditLimitShowMessage.AutoSize = true;
            this.cbCreditLimitShowMessage.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreditLimitShowMessage.IsLabelTop = false;
            this.cbCreditLimitShowMessage.Label = "Credit Limit Message";
            this.cbCreditLimitShowMessage.LabelArabic = "رسالة حد الأتمان";
            this.cbCreditLimitShowMessage.Location = new System.Drawing.Point(219, 92);
            this.cbCreditLimitShowMessage.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbCreditLimitShowMessage.Name = "cbCreditLimitShowMessage";
            this.cbCreditLimitShowMessage.Size = new System.Drawing.Size(18, 17);
            this.cbCreditLimitShowMessage.TabIndex = 19;
            this.cbCreditLimitShowMessage.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreditLimitShowMessage.UseVisualStyleBackColor = true;
            this.cbCreditLimitShowMessage.CheckedChanged += new System.EventHandler(this.cbCreditLimitShowMessage_CheckedChanged);
            // 
            // gTeacher
            // 
            this.gTeacher.Controls.Add(this.cbFetchAll);
            this.gTeacher.Controls.Add(this.tbPeriodDays);
            this.gTeacher.Controls.Add(this.tbPeriodCount);
            this.gTeacher.Controls.Add(this.cbEnableAging);
            this.gTeacher.Controls.Add(this.cbAggregationEntryVouchers);
            this.gTeacher.Controls.Add(this.cbAggregationAccounts);
            this.gTeacher.Controls.Add(this.CbGroupByDate);
            this.gTeacher.Location = new System.Drawing.Point(5, 401);
            this.gTeacher.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.gTeacher.Name = "gTeacher";
            this.gTeacher.Size = new System.Drawing.Size(698, 204);
            this.gTeacher.TabIndex = 38;
            this.gTeacher.Text = "Ledger";
            // 
            // tbPeriodDays
            // 
            this.tbPeriodDays.DecmailRound = 0;
            this.tbPeriodDays.DelayedTextChangedTimeout = 0;
            this.tbPeriodDays.IsDecmailRound = false;
            this.tbPeriodDays.Label = "Period Days";
            this.tbPeriodDays.LabelArabic = "أيام الفترات";
            this.tbPeriodDays.Location = new System.Drawing.Point(351, 124);
            this.tbPeriodDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbPeriodDays.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPeriodDays.Name = "tbPeriodDays";
            this.tbPeriodDays.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPeriodDays.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPeriodDays.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPeriodDays.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPeriodDays.Size = new System.Drawing.Size(137, 22);
            this.tbPeriodDays.TabIndex = 42;
            // 
            // tbPeriodCount
            // 
            this.tbPeriodCount.DecmailRound = 0;
            this.tbPeriodCount.DelayedTextChangedTimeout = 0;
            this.tbPeriodCount.IsDecmailRound = false;
            this.tbPeriodCount.Label = "Period Count";
            this.tbPeriodCount.LabelArabic = "عدد الفترات";
            this.tbPeriodCount.Location = new System.Drawing.Point(95, 124);
            this.tbPeriodCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbPeriodCount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPeriodCount.Name = "tbPeriodCount";
            this.tbPeriodCount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPeriodCount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPeriodCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPeriodCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPeriodCount.Size = new System.Drawing.Size(137, 22);
            this.tbPeriodCount.TabIndex = 41;
            // 
            // cbEnableAging
            // 
            this.cbEnableAging.AutoSize = true;
            this.cbEnableAging.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableAging.IsLabelTop = false;
            this.cbEnableAging.Label = "Enable Aging";
            this.cbEnableAging.LabelArabic = "تفعيل أعمار الذمم";
            this.cbEnableAging.Location = new System.Drawing.Point(219, 97);
            this.cbEnableAging.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbEnableAging.Name = "cbEnableAging";
            this.cbEnableAging.Size = new System.Drawing.Size(18, 17);
            this.cbEnableAging.TabIndex = 40;
            this.cbEnableAging.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableAging.UseVisualStyleBackColor = true;
            // 
            // cbAggregationEntryVouchers
            // 
            this.cbAggregationEntryVouchers.AutoSize = true;
            this.cbAggregationEntryVouchers.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationEntryVouchers.IsLabelTop = false;
            this.cbAggregationEntryVouchers.Label = "Aggreg. JV";
            this.cbAggregationEntryVouchers.LabelArabic = "تجميع سندات القيد";
            this.cbAggregationEntryVouchers.Location = new System.Drawing.Point(423, 97);
            this.cbAggregationEntryVouchers.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbAggregationEntryVouchers.Name = "cbAggregationEntryVouchers";
            this.cbAggregationEntryVouchers.Size = new System.Drawing.Size(18, 17);
            this.cbAggregationEntryVouchers.TabIndex = 34;
            this.cbAggregationEntryVouchers.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationEntryVouchers.UseVisualStyleBackColor = true;
            // 
            // cbAggregationAccounts
            // 
            this.cbAggregationAccounts.AutoSize = true;
            this.cbAggregationAccounts.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationAccounts.IsLabelTop = false;
            this.cbAggregationAccounts.Label = "Aggreg. Acc";
            this.cbAggregationAccounts.LabelArabic = "تجميع الحسابات";
            this.cbAggregationAccounts.Location = new System.Drawing.Point(423, 67);
            this.cbAggregationAccounts.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbAggregationAccounts.Name = "cbAggregationAccounts";
            this.cbAggregationAccounts.Size = new System.Drawing.Size(18, 17);
            this.cbAggregationAccounts.TabIndex = 35;
            this.cbAggregationAccounts.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationAccounts.UseVisualStyleBackColor = true;
            // 
            // CbGroupByDate
            // 
            this.CbGroupByDate.AutoSize = true;
            this.CbGroupByDate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbGroupByDate.IsLabelTop = false;
            this.CbGroupByDate.Label = "Monthly Total";
            this.CbGroupByDate.LabelArabic = "مجاميع الاشهر";
            this.CbGroupByDate.Location = new System.Drawing.Point(219, 67);
            this.CbGroupByDate.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.CbGroupByDate.Name = "CbGroupByDate";
            this.CbGroupByDate.Size = new System.Drawing.Size(18, 17);
            this.CbGroupByDate.TabIndex = 36;
            this.CbGroupByDate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbGroupByDate.UseVisualStyleBackColor = true;
            // 
            // cbShowBalance
            // 
            this.cbShowBalance.AutoSize = true;
            this.cbShowBalance.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowBalance.IsLabelTop = false;
            this.cbShowBalance.Label = "Show Balance";
            this.cbShowBalance.LabelArabic = "إظهار الرصيد";
            this.cbShowBalance.Location = new System.Drawing.Point(423, 123);
            this.cbShowBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbShowBalance.Name = "cbShowBalance";
            this.cbShowBalance.Size = new System.Drawing.Size(18, 17);
            this.cbShowBalance.TabIndex = 48;
            this.cbShowBalance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowBalance.UseVisualStyleBackColor = true;
            // 
            // tbnRefreshInterval
            // 
            this.tbnRefreshInterval.Label = "Refresh Interval";
            this.tbnRefreshInterval.LabelArabic = "فترة التحديث";
            this.tbnRefreshInterval.Location = new System.Drawing.Point(219, 192);
            this.tbnRefreshInterval.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tbnRefreshInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.tbnRefreshInterval.Name = "tbnRefreshInterval";
            this.tbnRefreshInterval.Size = new System.Drawing.Size(70, 27);
            this.tbnRefreshInterval.TabIndex = 59;
            // 
            // cbFetchAll
            // 
            this.cbFetchAll.AutoSize = true;
            this.cbFetchAll.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbFetchAll.IsLabelTop = false;
            this.cbFetchAll.Label = "Fetch All";
            this.cbFetchAll.LabelArabic = "جلب الكل";
            this.cbFetchAll.Location = new System.Drawing.Point(219, 164);
            this.cbFetchAll.Name = "cbFetchAll";
            this.cbFetchAll.Size = new System.Drawing.Size(18, 17);
            this.cbFetchAll.TabIndex = 49;
            this.cbFetchAll.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbFetchAll.UseVisualStyleBackColor = true;
            // 
            // ucCustomerSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbnRefreshInterval);
            this.Controls.Add(this.cbShowBalance);
            this.Controls.Add(this.cbCreditLimitShowMessage);
            this.Controls.Add(this.gTeacher);
            this.Controls.Add(this.groupAutoCredit);
            this.Controls.Add(this.tbnSupplierShowLimit);
            this.Controls.Add(this.tbnCustomerShowLimit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbIsCellPhoneUnique);
            this.Controls.Add(this.cbIsCellPhoneMandatory);
            this.Controls.Add(this.cbShowParent);
            this.Controls.Add(this.cbCreditLimitStopTransaction);
            this.Controls.Add(this.cbAccountForeachSupplier);
            this.Controls.Add(this.cbAccountForeachCustomer);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "ucCustomerSupplier";
            this.Size = new System.Drawing.Size(706, 625);
            this.Load += new System.EventHandler(this.ucCustomerSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbnCustomerShowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnSupplierShowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoCredit)).EndInit();
            this.groupAutoCredit.ResumeLayout(false);
            this.groupAutoCredit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSupplierAutoCreditLimitAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerAutoCreditLimitAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTeacher)).EndInit();
            this.gTeacher.ResumeLayout(false);
            this.gTeacher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPeriodDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPeriodCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnRefreshInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnSave;
        private WinControls.WinCheckBox cbAccountForeachCustomer;
        private WinControls.WinCheckBox cbAccountForeachSupplier;
        private WinControls.WinCheckBox cbCustomerAutoCreditLimit;
        private WinControls.WinCheckBox cbCreditLimitStopTransaction;
        private WinControls.WinCheckBox cbShowParent;
        private WinControls.WinCheckBox cbIsCellPhoneMandatory;
        private WinControls.WinCheckBox cbIsCellPhoneUnique;
        private WinControls.WinNumeric tbnCustomerShowLimit;
        private WinControls.WinNumeric tbnSupplierShowLimit;
        private DevExpress.XtraEditors.GroupControl groupAutoCredit;
        private WinControls.WinNumeric tbCustomerAutoCreditLimitAmount;
        private WinControls.WinCheckBox cbCreditLimitShowMessage;
        private WinControls.WinCheckBox cbSupplierAutoCreditLimit;
        private WinControls.WinNumeric tbSupplierAutoCreditLimitAmount;
        private DevExpress.XtraEditors.GroupControl gTeacher;
        private WinControls.WinCheckBox cbAggregationEntryVouchers;
        private WinControls.WinCheckBox cbAggregationAccounts;
        private WinControls.WinCheckBox CbGroupByDate;
        private WinControls.WinTextBox tbPeriodDays;
        private WinControls.WinTextBox tbPeriodCount;
        private WinControls.WinCheckBox cbEnableAging;
        private WinControls.WinCheckBox cbShowBalance;
        private WinControls.WinNumeric tbnRefreshInterval;
        private WinControls.WinCheckBox cbFetchAll;
    }
}
