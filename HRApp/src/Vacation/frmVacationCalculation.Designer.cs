namespace HRApp.Vacation
{
    partial class frmVacationCalculation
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
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.gcVacationEmployeeDetail = new DevExpress.XtraGrid.GridControl();
            this.gvVacationEmployeeDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.stbVacation = new WinControls.WinButtonEdit();
            this.stbDepartment = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtCalculateTo = new WinControls.DevExpressControls.DevDateEdit();
            this.dtCalcDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbAllEmployee = new WinControls.WinCheckBox();
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tsSalaryCalculationItem = new WinControls.WinToolStripItm(this.components);
            this.groupBoxBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationEmployeeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationEmployeeDetail)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalculateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalculateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBank.Controls.Add(this.gcVacationEmployeeDetail);
            this.groupBoxBank.Location = new System.Drawing.Point(2, 178);
            this.groupBoxBank.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxBank.Size = new System.Drawing.Size(875, 315);
            this.groupBoxBank.TabIndex = 282;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "Employees";
            // 
            // gcVacationEmployeeDetail
            // 
            this.gcVacationEmployeeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationEmployeeDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationEmployeeDetail.Location = new System.Drawing.Point(4, 19);
            this.gcVacationEmployeeDetail.MainView = this.gvVacationEmployeeDetail;
            this.gcVacationEmployeeDetail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationEmployeeDetail.Name = "gcVacationEmployeeDetail";
            this.gcVacationEmployeeDetail.Size = new System.Drawing.Size(867, 293);
            this.gcVacationEmployeeDetail.TabIndex = 247;
            this.gcVacationEmployeeDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationEmployeeDetail});
            // 
            // gvVacationEmployeeDetail
            // 
            this.gvVacationEmployeeDetail.DetailHeight = 404;
            this.gvVacationEmployeeDetail.GridControl = this.gcVacationEmployeeDetail;
            this.gvVacationEmployeeDetail.Name = "gvVacationEmployeeDetail";
            this.gvVacationEmployeeDetail.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.stbVacation);
            this.groupBox1.Controls.Add(this.stbDepartment);
            this.groupBox1.Controls.Add(this.stbEmployee);
            this.groupBox1.Controls.Add(this.dtCalculateTo);
            this.groupBox1.Controls.Add(this.dtCalcDate);
            this.groupBox1.Controls.Add(this.cbAllEmployee);
            this.groupBox1.Controls.Add(this.tbCode);
            this.groupBox1.Location = new System.Drawing.Point(2, 41);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(875, 131);
            this.groupBox1.TabIndex = 282;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            // 
            // stbVacation
            // 
            this.stbVacation.Label = "Vacation";
            this.stbVacation.LabelArabic = "العطلة";
            this.stbVacation.Location = new System.Drawing.Point(125, 101);
            this.stbVacation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbVacation.Name = "stbVacation";
            this.stbVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbVacation.Size = new System.Drawing.Size(192, 20);
            this.stbVacation.TabIndex = 429;
            this.stbVacation.SelectClick += new System.EventHandler(this.stbVacation_SelectClick);
            // 
            // stbDepartment
            // 
            this.stbDepartment.Label = "Department";
            this.stbDepartment.LabelArabic = "القسم";
            this.stbDepartment.Location = new System.Drawing.Point(125, 74);
            this.stbDepartment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbDepartment.Name = "stbDepartment";
            this.stbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbDepartment.Size = new System.Drawing.Size(192, 20);
            this.stbDepartment.TabIndex = 428;
            this.stbDepartment.SelectClick += new System.EventHandler(this.stbDepartment_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(490, 47);
            this.stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbEmployee.Size = new System.Drawing.Size(190, 20);
            this.stbEmployee.TabIndex = 427;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtCalculateTo
            // 
            this.dtCalculateTo.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtCalculateTo.EditValue = new System.DateTime(2024, 10, 4, 15, 48, 5, 455);
            this.dtCalculateTo.Label = "Calc To Date";
            this.dtCalculateTo.LabelArabic = "إحتساب الى";
            this.dtCalculateTo.Location = new System.Drawing.Point(125, 47);
            this.dtCalculateTo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtCalculateTo.Name = "dtCalculateTo";
            this.dtCalculateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCalculateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCalculateTo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCalculateTo.Properties.MaskSettings.Set("mask", "d");
            this.dtCalculateTo.Properties.UseMaskAsDisplayFormat = true;
            this.dtCalculateTo.Size = new System.Drawing.Size(192, 20);
            this.dtCalculateTo.TabIndex = 416;
            // 
            // dtCalcDate
            // 
            this.dtCalcDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtCalcDate.EditValue = new System.DateTime(2024, 10, 4, 15, 48, 5, 466);
            this.dtCalcDate.Label = "Calc Date";
            this.dtCalcDate.LabelArabic = "تاريخ الاحتساب";
            this.dtCalcDate.Location = new System.Drawing.Point(490, 18);
            this.dtCalcDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtCalcDate.Name = "dtCalcDate";
            this.dtCalcDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCalcDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCalcDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCalcDate.Properties.MaskSettings.Set("mask", "d");
            this.dtCalcDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtCalcDate.Size = new System.Drawing.Size(190, 20);
            this.dtCalcDate.TabIndex = 415;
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
            this.cbAllEmployee.Location = new System.Drawing.Point(490, 74);
            this.cbAllEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbAllEmployee.Name = "cbAllEmployee";
            this.cbAllEmployee.Size = new System.Drawing.Size(15, 14);
            this.cbAllEmployee.TabIndex = 405;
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
            this.tbCode.Location = new System.Drawing.Point(125, 18);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(192, 23);
            this.tbCode.TabIndex = 20;
            // 
            // tsSalaryCalculationItem
            // 
            this.tsSalaryCalculationItem.Location = new System.Drawing.Point(0, 0);
            this.tsSalaryCalculationItem.Name = "tsSalaryCalculationItem";
            this.tsSalaryCalculationItem.Size = new System.Drawing.Size(877, 38);
            this.tsSalaryCalculationItem.TabIndex = 0;
            this.tsSalaryCalculationItem.tb_KeyDown = null;
            this.tsSalaryCalculationItem.Text = "winToolStripItm1";
            this.tsSalaryCalculationItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsSalaryCalculationItem_ItemClicked);
            // 
            // frmVacationCalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 493);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxBank);
            this.Controls.Add(this.tsSalaryCalculationItem);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmVacationCalculation";
            this.Text = "Vacation Calculation";
            this.Load += new System.EventHandler(this.frmSalaryCalculationItem_Load);
            this.groupBoxBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationEmployeeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationEmployeeDetail)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalculateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalculateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsSalaryCalculationItem;
        private WinControls.WinTextBox tbCode;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.GroupBox groupBox1;
        private WinControls.WinCheckBox cbAllEmployee;
        private DevExpress.XtraGrid.GridControl gcVacationEmployeeDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationEmployeeDetail;
        private WinControls.DevExpressControls.DevDateEdit dtCalculateTo;
        private WinControls.DevExpressControls.DevDateEdit dtCalcDate;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbDepartment;
        private WinControls.WinButtonEdit stbVacation;
    }
}
