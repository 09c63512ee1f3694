namespace HRApp.Salary
{
	partial class frmSalaryCalculationItem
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryCalculationItem));
			this.groupBoxBank = new System.Windows.Forms.GroupBox();
			this.tbOnceOffDeductionTotal = new WinControls.WinButtonEdit();
			this.tbOnceOffAllowanceTotal = new WinControls.WinButtonEdit();
			this.tbEmployeeCount = new WinControls.WinTextBox(this.components);
			this.tbNetTotal = new WinControls.WinTextBox(this.components);
			this.tbAllowanceTotal = new WinControls.WinTextBox(this.components);
			this.tbDeductionTotal = new WinControls.WinTextBox(this.components);
			this.tbBasicSalaryTotal = new WinControls.WinTextBox(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.stbEmployee = new WinControls.WinButtonEdit();
			this.stbBranch = new WinControls.WinButtonEdit();
			this.stbDepartment = new WinControls.WinButtonEdit();
			this.dtSalaryMonth = new WinControls.DevExpressControls.DevDateEdit();
			this.dtCalcDate = new WinControls.DevExpressControls.DevDateEdit();
			this.lEntryVoucherInfo = new DevExpress.XtraEditors.LabelControl();
			this.cbIgnorOnceOffDeduction = new WinControls.WinCheckBox();
			this.cbIgnorOnceOffAllowance = new WinControls.WinCheckBox();
			this.cbAllEmployee = new WinControls.WinCheckBox();
			this.tbCode = new WinControls.WinTextBox(this.components);
			this.tsSalaryCalculationItem = new WinControls.WinToolStripItm(this.components);
			this.tbNote = new WinControls.WinTextBox(this.components);
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageInfo = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageEmployees = new DevExpress.XtraTab.XtraTabPage();
			this.btnDeleteEmployee = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddEmployee = new DevExpress.XtraEditors.SimpleButton();
			this.gcEmpoyeeIndex = new DevExpress.XtraGrid.GridControl();
			this.gvEmpoyeeIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.groupBoxBank.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOnceOffDeductionTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbOnceOffAllowanceTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbEmployeeCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNetTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAllowanceTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDeductionTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBasicSalaryTotal.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSalaryMonth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSalaryMonth.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tabPageInfo.SuspendLayout();
			this.tabPageEmployees.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxBank
			// 
			this.groupBoxBank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxBank.Controls.Add(this.tbOnceOffDeductionTotal);
			this.groupBoxBank.Controls.Add(this.tbOnceOffAllowanceTotal);
			this.groupBoxBank.Controls.Add(this.tbEmployeeCount);
			this.groupBoxBank.Controls.Add(this.tbNetTotal);
			this.groupBoxBank.Controls.Add(this.tbAllowanceTotal);
			this.groupBoxBank.Controls.Add(this.tbDeductionTotal);
			this.groupBoxBank.Controls.Add(this.tbBasicSalaryTotal);
			this.groupBoxBank.Location = new System.Drawing.Point(3, 157);
			this.groupBoxBank.Name = "groupBoxBank";
			this.groupBoxBank.Size = new System.Drawing.Size(874, 123);
			this.groupBoxBank.TabIndex = 282;
			this.groupBoxBank.TabStop = false;
			this.groupBoxBank.Text = "Total Info";
			// 
			// tbOnceOffDeductionTotal
			// 
			this.tbOnceOffDeductionTotal.Label = "Once Off   Deductions";
			this.tbOnceOffDeductionTotal.LabelArabic = "البدلات الانية";
			this.tbOnceOffDeductionTotal.Location = new System.Drawing.Point(482, 68);
			this.tbOnceOffDeductionTotal.Name = "tbOnceOffDeductionTotal";
			this.tbOnceOffDeductionTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbOnceOffDeductionTotal.Properties.Appearance.Options.UseBorderColor = true;
			this.tbOnceOffDeductionTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbOnceOffDeductionTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.tbOnceOffDeductionTotal.Size = new System.Drawing.Size(163, 20);
			this.tbOnceOffDeductionTotal.TabIndex = 469;
			this.tbOnceOffDeductionTotal.SelectClick += new System.EventHandler(this.tbOnceOffDeductionTotal_SelectClick);
			// 
			// tbOnceOffAllowanceTotal
			// 
			this.tbOnceOffAllowanceTotal.Label = "OnceOff Allowance";
			this.tbOnceOffAllowanceTotal.LabelArabic = "البدلات الانية";
			this.tbOnceOffAllowanceTotal.Location = new System.Drawing.Point(109, 68);
			this.tbOnceOffAllowanceTotal.Name = "tbOnceOffAllowanceTotal";
			this.tbOnceOffAllowanceTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbOnceOffAllowanceTotal.Properties.Appearance.Options.UseBorderColor = true;
			this.tbOnceOffAllowanceTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbOnceOffAllowanceTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.tbOnceOffAllowanceTotal.Size = new System.Drawing.Size(163, 20);
			this.tbOnceOffAllowanceTotal.TabIndex = 469;
			this.tbOnceOffAllowanceTotal.SelectClick += new System.EventHandler(this.tbOnceOffAllowanceTotal_SelectClick);
			// 
			// tbEmployeeCount
			// 
			this.tbEmployeeCount.DecmailRound = 2;
			this.tbEmployeeCount.DelayedTextChangedTimeout = 0;
			this.tbEmployeeCount.IsDecmailRound = false;
			this.tbEmployeeCount.Label = "Employee Count";
			this.tbEmployeeCount.LabelArabic = "عدد الموظفين";
			this.tbEmployeeCount.Location = new System.Drawing.Point(109, 16);
			this.tbEmployeeCount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
			this.tbEmployeeCount.Name = "tbEmployeeCount";
			this.tbEmployeeCount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbEmployeeCount.Properties.Appearance.Options.UseBorderColor = true;
			this.tbEmployeeCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbEmployeeCount.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tbEmployeeCount.Properties.ReadOnly = true;
			this.tbEmployeeCount.Size = new System.Drawing.Size(165, 20);
			this.tbEmployeeCount.TabIndex = 239;
			// 
			// tbNetTotal
			// 
			this.tbNetTotal.DecmailRound = 2;
			this.tbNetTotal.DelayedTextChangedTimeout = 0;
			this.tbNetTotal.IsDecmailRound = false;
			this.tbNetTotal.Label = "Net";
			this.tbNetTotal.LabelArabic = "الاجمالي";
			this.tbNetTotal.Location = new System.Drawing.Point(109, 94);
			this.tbNetTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
			this.tbNetTotal.Name = "tbNetTotal";
			this.tbNetTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbNetTotal.Properties.Appearance.Options.UseBorderColor = true;
			this.tbNetTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbNetTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tbNetTotal.Properties.ReadOnly = true;
			this.tbNetTotal.Size = new System.Drawing.Size(165, 20);
			this.tbNetTotal.TabIndex = 239;
			// 
			// tbAllowanceTotal
			// 
			this.tbAllowanceTotal.DecmailRound = 2;
			this.tbAllowanceTotal.DelayedTextChangedTimeout = 0;
			this.tbAllowanceTotal.IsDecmailRound = false;
			this.tbAllowanceTotal.Label = "Allowances";
			this.tbAllowanceTotal.LabelArabic = "إجمالي البدلات";
			this.tbAllowanceTotal.Location = new System.Drawing.Point(109, 42);
			this.tbAllowanceTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
			this.tbAllowanceTotal.Name = "tbAllowanceTotal";
			this.tbAllowanceTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbAllowanceTotal.Properties.Appearance.Options.UseBorderColor = true;
			this.tbAllowanceTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbAllowanceTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tbAllowanceTotal.Properties.ReadOnly = true;
			this.tbAllowanceTotal.Size = new System.Drawing.Size(165, 20);
			this.tbAllowanceTotal.TabIndex = 239;
			// 
			// tbDeductionTotal
			// 
			this.tbDeductionTotal.DecmailRound = 2;
			this.tbDeductionTotal.DelayedTextChangedTimeout = 0;
			this.tbDeductionTotal.IsDecmailRound = false;
			this.tbDeductionTotal.Label = "Deductions";
			this.tbDeductionTotal.LabelArabic = "الخصومات";
			this.tbDeductionTotal.Location = new System.Drawing.Point(482, 42);
			this.tbDeductionTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
			this.tbDeductionTotal.Name = "tbDeductionTotal";
			this.tbDeductionTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbDeductionTotal.Properties.Appearance.Options.UseBorderColor = true;
			this.tbDeductionTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbDeductionTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tbDeductionTotal.Properties.ReadOnly = true;
			this.tbDeductionTotal.Size = new System.Drawing.Size(165, 20);
			this.tbDeductionTotal.TabIndex = 238;
			// 
			// tbBasicSalaryTotal
			// 
			this.tbBasicSalaryTotal.DecmailRound = 2;
			this.tbBasicSalaryTotal.DelayedTextChangedTimeout = 0;
			this.tbBasicSalaryTotal.IsDecmailRound = false;
			this.tbBasicSalaryTotal.Label = "BasicSalary";
			this.tbBasicSalaryTotal.LabelArabic = "الراتب الاساسي";
			this.tbBasicSalaryTotal.Location = new System.Drawing.Point(482, 16);
			this.tbBasicSalaryTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
			this.tbBasicSalaryTotal.Name = "tbBasicSalaryTotal";
			this.tbBasicSalaryTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbBasicSalaryTotal.Properties.Appearance.Options.UseBorderColor = true;
			this.tbBasicSalaryTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbBasicSalaryTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tbBasicSalaryTotal.Properties.ReadOnly = true;
			this.tbBasicSalaryTotal.Size = new System.Drawing.Size(165, 20);
			this.tbBasicSalaryTotal.TabIndex = 238;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.stbEmployee);
			this.groupBox1.Controls.Add(this.stbBranch);
			this.groupBox1.Controls.Add(this.stbDepartment);
			this.groupBox1.Controls.Add(this.dtSalaryMonth);
			this.groupBox1.Controls.Add(this.dtCalcDate);
			this.groupBox1.Controls.Add(this.lEntryVoucherInfo);
			this.groupBox1.Controls.Add(this.cbIgnorOnceOffDeduction);
			this.groupBox1.Controls.Add(this.cbIgnorOnceOffAllowance);
			this.groupBox1.Controls.Add(this.cbAllEmployee);
			this.groupBox1.Controls.Add(this.tbCode);
			this.groupBox1.Location = new System.Drawing.Point(3, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(874, 140);
			this.groupBox1.TabIndex = 282;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Info";
			// 
			// stbEmployee
			// 
			this.stbEmployee.Label = "Employee";
			this.stbEmployee.LabelArabic = "الموظف";
			this.stbEmployee.Location = new System.Drawing.Point(476, 40);
			this.stbEmployee.Name = "stbEmployee";
			this.stbEmployee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.stbEmployee.Properties.Appearance.Options.UseBorderColor = true;
			this.stbEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.stbEmployee.Size = new System.Drawing.Size(163, 20);
			this.stbEmployee.TabIndex = 469;
			this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
			// 
			// stbBranch
			// 
			this.stbBranch.Label = "Branch";
			this.stbBranch.LabelArabic = "الفرع";
			this.stbBranch.Location = new System.Drawing.Point(109, 88);
			this.stbBranch.Name = "stbBranch";
			this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
			this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.stbBranch.Size = new System.Drawing.Size(163, 20);
			this.stbBranch.TabIndex = 468;
			this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
			// 
			// stbDepartment
			// 
			this.stbDepartment.Label = "Department";
			this.stbDepartment.LabelArabic = "القسم";
			this.stbDepartment.Location = new System.Drawing.Point(109, 64);
			this.stbDepartment.Name = "stbDepartment";
			this.stbDepartment.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.stbDepartment.Properties.Appearance.Options.UseBorderColor = true;
			this.stbDepartment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.stbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.stbDepartment.Size = new System.Drawing.Size(163, 20);
			this.stbDepartment.TabIndex = 467;
			this.stbDepartment.SelectClick += new System.EventHandler(this.stbDepartment_SelectClick);
			// 
			// dtSalaryMonth
			// 
			this.dtSalaryMonth.DateTypes = WinControls.DevExpressControls.DateTypes.MonthYear;
			this.dtSalaryMonth.EditValue = new System.DateTime(2025, 7, 17, 14, 47, 1, 539);
			this.dtSalaryMonth.Label = "Calc For";
			this.dtSalaryMonth.LabelArabic = "إحتساب لشهر";
			this.dtSalaryMonth.Location = new System.Drawing.Point(109, 40);
			this.dtSalaryMonth.Name = "dtSalaryMonth";
			this.dtSalaryMonth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.dtSalaryMonth.Properties.Appearance.Options.UseBorderColor = true;
			this.dtSalaryMonth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.dtSalaryMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtSalaryMonth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtSalaryMonth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.dtSalaryMonth.Properties.MaskSettings.Set("mask", "Y");
			this.dtSalaryMonth.Properties.UseMaskAsDisplayFormat = true;
			this.dtSalaryMonth.Size = new System.Drawing.Size(163, 20);
			this.dtSalaryMonth.TabIndex = 454;
			// 
			// dtCalcDate
			// 
			this.dtCalcDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
			this.dtCalcDate.EditValue = new System.DateTime(2025, 7, 17, 14, 47, 1, 579);
			this.dtCalcDate.Label = "Calc Date";
			this.dtCalcDate.LabelArabic = "تاريخ الاحتساب";
			this.dtCalcDate.Location = new System.Drawing.Point(476, 16);
			this.dtCalcDate.Name = "dtCalcDate";
			this.dtCalcDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.dtCalcDate.Properties.Appearance.Options.UseBorderColor = true;
			this.dtCalcDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.dtCalcDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtCalcDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtCalcDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.dtCalcDate.Properties.MaskSettings.Set("mask", "d");
			this.dtCalcDate.Properties.UseMaskAsDisplayFormat = true;
			this.dtCalcDate.Size = new System.Drawing.Size(163, 20);
			this.dtCalcDate.TabIndex = 453;
			// 
			// lEntryVoucherInfo
			// 
			this.lEntryVoucherInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lEntryVoucherInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lEntryVoucherInfo.Appearance.Image")));
			this.lEntryVoucherInfo.Appearance.Options.UseFont = true;
			this.lEntryVoucherInfo.Appearance.Options.UseImage = true;
			this.lEntryVoucherInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lEntryVoucherInfo.LineVisible = true;
			this.lEntryVoucherInfo.Location = new System.Drawing.Point(720, 87);
			this.lEntryVoucherInfo.Name = "lEntryVoucherInfo";
			this.lEntryVoucherInfo.Size = new System.Drawing.Size(72, 36);
			this.lEntryVoucherInfo.TabIndex = 428;
			this.lEntryVoucherInfo.Text = "Entry";
			this.lEntryVoucherInfo.Visible = false;
			this.lEntryVoucherInfo.DoubleClick += new System.EventHandler(this.lEntryVoucherInfo_DoubleClick);
			// 
			// cbIgnorOnceOffDeduction
			// 
			this.cbIgnorOnceOffDeduction.AutoSize = true;
			this.cbIgnorOnceOffDeduction.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cbIgnorOnceOffDeduction.IsLabelTop = false;
			this.cbIgnorOnceOffDeduction.Label = "Ignor OnceOff Deduction";
			this.cbIgnorOnceOffDeduction.LabelArabic = "تجاهل الحسومات الانية";
			this.cbIgnorOnceOffDeduction.Location = new System.Drawing.Point(476, 114);
			this.cbIgnorOnceOffDeduction.Name = "cbIgnorOnceOffDeduction";
			this.cbIgnorOnceOffDeduction.Size = new System.Drawing.Size(15, 14);
			this.cbIgnorOnceOffDeduction.TabIndex = 405;
			this.cbIgnorOnceOffDeduction.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
			this.cbIgnorOnceOffDeduction.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cbIgnorOnceOffDeduction.UseVisualStyleBackColor = true;
			// 
			// cbIgnorOnceOffAllowance
			// 
			this.cbIgnorOnceOffAllowance.AutoSize = true;
			this.cbIgnorOnceOffAllowance.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cbIgnorOnceOffAllowance.IsLabelTop = false;
			this.cbIgnorOnceOffAllowance.Label = "Ignor OnceOff Allowance";
			this.cbIgnorOnceOffAllowance.LabelArabic = "تجاهل البدلات الانية";
			this.cbIgnorOnceOffAllowance.Location = new System.Drawing.Point(259, 114);
			this.cbIgnorOnceOffAllowance.Name = "cbIgnorOnceOffAllowance";
			this.cbIgnorOnceOffAllowance.Size = new System.Drawing.Size(15, 14);
			this.cbIgnorOnceOffAllowance.TabIndex = 405;
			this.cbIgnorOnceOffAllowance.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.None;
			this.cbIgnorOnceOffAllowance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cbIgnorOnceOffAllowance.UseVisualStyleBackColor = true;
			// 
			// cbAllEmployee
			// 
			this.cbAllEmployee.AutoSize = true;
			this.cbAllEmployee.Checked = true;
			this.cbAllEmployee.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAllEmployee.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cbAllEmployee.IsLabelTop = false;
			this.cbAllEmployee.Label = "All Employee";
			this.cbAllEmployee.LabelArabic = "كل الموظفين";
			this.cbAllEmployee.Location = new System.Drawing.Point(476, 64);
			this.cbAllEmployee.Name = "cbAllEmployee";
			this.cbAllEmployee.Size = new System.Drawing.Size(15, 14);
			this.cbAllEmployee.TabIndex = 405;
			this.cbAllEmployee.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Toggle;
			this.cbAllEmployee.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cbAllEmployee.UseVisualStyleBackColor = true;
			this.cbAllEmployee.CheckedChanged += new System.EventHandler(this.cbAllEmployee_CheckedChanged);
			// 
			// tbCode
			// 
			this.tbCode.DecmailRound = 2;
			this.tbCode.DelayedTextChangedTimeout = 0;
			this.tbCode.IsDecmailRound = false;
			this.tbCode.Label = "Code";
			this.tbCode.LabelArabic = "كود";
			this.tbCode.Location = new System.Drawing.Point(109, 16);
			this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
			this.tbCode.Name = "tbCode";
			this.tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
			this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tbCode.Size = new System.Drawing.Size(165, 20);
			this.tbCode.TabIndex = 20;
			// 
			// tsSalaryCalculationItem
			// 
			this.tsSalaryCalculationItem.Location = new System.Drawing.Point(0, 0);
			this.tsSalaryCalculationItem.Name = "tsSalaryCalculationItem";
			this.tsSalaryCalculationItem.Size = new System.Drawing.Size(884, 38);
			this.tsSalaryCalculationItem.TabIndex = 0;
			this.tsSalaryCalculationItem.tb_KeyDown = null;
			this.tsSalaryCalculationItem.Text = "winToolStripItm1";
			this.tsSalaryCalculationItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSalaryCalculationItem_ItemClicked);
			// 
			// tbNote
			// 
			this.tbNote.DecmailRound = 2;
			this.tbNote.DelayedTextChangedTimeout = 0;
			this.tbNote.IsDecmailRound = false;
			this.tbNote.Label = "Note";
			this.tbNote.LabelArabic = "البيان";
			this.tbNote.Location = new System.Drawing.Point(112, 291);
			this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
			this.tbNote.Name = "tbNote";
			this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
			this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
			this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tbNote.Size = new System.Drawing.Size(531, 20);
			this.tbNote.TabIndex = 283;
			this.tbNote.DelayedTextChanged += new System.EventHandler(this.tbNote_DelayedTextChanged);
			this.tbNote.TextChanged += new System.EventHandler(this.tbNote_TextChanged);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 38);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tabPageInfo;
			this.xtraTabControl1.Size = new System.Drawing.Size(884, 362);
			this.xtraTabControl1.TabIndex = 285;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageInfo,
            this.tabPageEmployees});
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			// 
			// tabPageInfo
			// 
			this.tabPageInfo.Controls.Add(this.groupBox1);
			this.tabPageInfo.Controls.Add(this.tbNote);
			this.tabPageInfo.Controls.Add(this.groupBoxBank);
			this.tabPageInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageInfo.ImageOptions.SvgImage")));
			this.tabPageInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.tabPageInfo.Name = "tabPageInfo";
			this.tabPageInfo.Size = new System.Drawing.Size(882, 334);
			this.tabPageInfo.Text = "Info";
			// 
			// tabPageEmployees
			// 
			this.tabPageEmployees.Controls.Add(this.btnDeleteEmployee);
			this.tabPageEmployees.Controls.Add(this.btnAddEmployee);
			this.tabPageEmployees.Controls.Add(this.gcEmpoyeeIndex);
			this.tabPageEmployees.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageEmployees.ImageOptions.Image")));
			this.tabPageEmployees.Name = "tabPageEmployees";
			this.tabPageEmployees.Size = new System.Drawing.Size(882, 334);
			this.tabPageEmployees.Text = "Employees";
			// 
			// btnDeleteEmployee
			// 
			this.btnDeleteEmployee.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEmployee.ImageOptions.Image")));
			this.btnDeleteEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteEmployee.ImageOptions.SvgImage")));
			this.btnDeleteEmployee.Location = new System.Drawing.Point(46, 4);
			this.btnDeleteEmployee.Name = "btnDeleteEmployee";
			this.btnDeleteEmployee.Size = new System.Drawing.Size(35, 35);
			this.btnDeleteEmployee.TabIndex = 5;
			this.btnDeleteEmployee.Click += new System.EventHandler(this.btnDeleteEmployee_Click);
			// 
			// btnAddEmployee
			// 
			this.btnAddEmployee.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEmployee.ImageOptions.Image")));
			this.btnAddEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddEmployee.ImageOptions.SvgImage")));
			this.btnAddEmployee.Location = new System.Drawing.Point(5, 4);
			this.btnAddEmployee.Name = "btnAddEmployee";
			this.btnAddEmployee.Size = new System.Drawing.Size(35, 35);
			this.btnAddEmployee.TabIndex = 6;
			this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
			// 
			// gcEmpoyeeIndex
			// 
			this.gcEmpoyeeIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gcEmpoyeeIndex.Location = new System.Drawing.Point(-1, 44);
			this.gcEmpoyeeIndex.MainView = this.gvEmpoyeeIndex;
			this.gcEmpoyeeIndex.Name = "gcEmpoyeeIndex";
			this.gcEmpoyeeIndex.Size = new System.Drawing.Size(883, 295);
			this.gcEmpoyeeIndex.TabIndex = 2;
			this.gcEmpoyeeIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpoyeeIndex});
			// 
			// gvEmpoyeeIndex
			// 
			this.gvEmpoyeeIndex.GridControl = this.gcEmpoyeeIndex;
			this.gvEmpoyeeIndex.Name = "gvEmpoyeeIndex";
			this.gvEmpoyeeIndex.OptionsView.ShowGroupPanel = false;
			this.gvEmpoyeeIndex.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEmpoyeeIndex_RowStyle);
			// 
			// frmSalaryCalculationItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 400);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.tsSalaryCalculationItem);
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "frmSalaryCalculationItem";
			this.Text = "Salary Calculation";
			this.Load += new System.EventHandler(this.frmSalaryCalculationItem_Load);
			this.groupBoxBank.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbOnceOffDeductionTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbOnceOffAllowanceTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbEmployeeCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNetTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAllowanceTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDeductionTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBasicSalaryTotal.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSalaryMonth.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSalaryMonth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tabPageInfo.ResumeLayout(false);
			this.tabPageEmployees.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private WinControls.WinToolStripItm tsSalaryCalculationItem;
		private WinControls.WinTextBox tbCode;
		private System.Windows.Forms.GroupBox groupBoxBank;
		private WinControls.WinTextBox tbAllowanceTotal;
		private WinControls.WinTextBox tbBasicSalaryTotal;
		private System.Windows.Forms.GroupBox groupBox1;
		private WinControls.WinCheckBox cbAllEmployee;
		private WinControls.WinCheckBox cbIgnorOnceOffDeduction;
		private WinControls.WinCheckBox cbIgnorOnceOffAllowance;
		private WinControls.WinTextBox tbEmployeeCount;
		private WinControls.WinTextBox tbDeductionTotal;
		private WinControls.WinTextBox tbNetTotal;
		private DevExpress.XtraEditors.LabelControl lEntryVoucherInfo;
		private WinControls.WinTextBox tbNote;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPageInfo;
		private DevExpress.XtraTab.XtraTabPage tabPageEmployees;
		private DevExpress.XtraGrid.GridControl gcEmpoyeeIndex;
		private DevExpress.XtraGrid.Views.Grid.GridView gvEmpoyeeIndex;
		private DevExpress.XtraEditors.SimpleButton btnDeleteEmployee;
		private DevExpress.XtraEditors.SimpleButton btnAddEmployee;
		private WinControls.DevExpressControls.DevDateEdit dtCalcDate;
		private WinControls.DevExpressControls.DevDateEdit dtSalaryMonth;
		private WinControls.WinButtonEdit stbDepartment;
		private WinControls.WinButtonEdit stbBranch;
		private WinControls.WinButtonEdit stbEmployee;
		private WinControls.WinButtonEdit tbOnceOffAllowanceTotal;
		private WinControls.WinButtonEdit tbOnceOffDeductionTotal;
	}
}
