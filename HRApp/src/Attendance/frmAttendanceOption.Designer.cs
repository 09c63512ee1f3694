namespace HRApp.Attendance
{
    partial class frmAttendanceOption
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAttendanceOption));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcAttendanceDays = new DevExpress.XtraGrid.GridControl();
            this.gvAttendanceDays = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.btnDeleteTime = new WinControls.WinSimpleButton();
            this.gcAttendanceTimes = new DevExpress.XtraGrid.GridControl();
            this.gvAttendanceTimes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddTime = new WinControls.WinSimpleButton();
            this.btnSave = new WinControls.WinSimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabEmployee = new DevExpress.XtraTab.XtraTabPage();
            this.gcEmpoyeeIndex = new DevExpress.XtraGrid.GridControl();
            this.gvEmpoyeeIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteEmployee = new WinControls.WinSimpleButton();
            this.btnAddEmployee = new WinControls.WinSimpleButton();
            this.tabWeeklyAttendance = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).BeginInit();
            this.tabWeeklyAttendance.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gcAttendanceDays);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.dtToDate);
            this.splitContainerControl1.Panel2.Controls.Add(this.dtFrom);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnDeleteTime);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcAttendanceTimes);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnAddTime);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(943, 382);
            this.splitContainerControl1.SplitterPosition = 478;
            this.splitContainerControl1.TabIndex = 72;
            // 
            // gcAttendanceDays
            // 
            this.gcAttendanceDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttendanceDays.Location = new System.Drawing.Point(0, 0);
            this.gcAttendanceDays.MainView = this.gvAttendanceDays;
            this.gcAttendanceDays.Name = "gcAttendanceDays";
            this.gcAttendanceDays.Size = new System.Drawing.Size(478, 382);
            this.gcAttendanceDays.TabIndex = 70;
            this.gcAttendanceDays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttendanceDays});
            // 
            // gvAttendanceDays
            // 
            this.gvAttendanceDays.GridControl = this.gcAttendanceDays;
            this.gvAttendanceDays.Name = "gvAttendanceDays";
            this.gvAttendanceDays.OptionsView.ShowGroupPanel = false;
            this.gvAttendanceDays.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAttendanceDays_FocusedRowChanged);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 11, 14, 7, 17, 57, 648);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(188, 28);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(119, 20);
            this.dtToDate.TabIndex = 84;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 11, 14, 7, 17, 57, 656);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(188, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(119, 20);
            this.dtFrom.TabIndex = 83;
            // 
            // btnDeleteTime
            // 
            this.btnDeleteTime.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteTime.ImageOptions.SvgImage")));
            this.btnDeleteTime.Location = new System.Drawing.Point(62, 3);
            this.btnDeleteTime.Name = "btnDeleteTime";
            this.btnDeleteTime.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDeleteTime.Size = new System.Drawing.Size(58, 47);
            this.btnDeleteTime.TabIndex = 77;
            this.btnDeleteTime.Text = "Delete";
            this.btnDeleteTime.TextArabic = "حذف";
            this.btnDeleteTime.Click += new System.EventHandler(this.btnDeleteTime_Click);
            // 
            // gcAttendanceTimes
            // 
            this.gcAttendanceTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcAttendanceTimes.Location = new System.Drawing.Point(0, 56);
            this.gcAttendanceTimes.MainView = this.gvAttendanceTimes;
            this.gcAttendanceTimes.Name = "gcAttendanceTimes";
            this.gcAttendanceTimes.Size = new System.Drawing.Size(455, 326);
            this.gcAttendanceTimes.TabIndex = 0;
            this.gcAttendanceTimes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttendanceTimes});
            // 
            // gvAttendanceTimes
            // 
            this.gvAttendanceTimes.GridControl = this.gcAttendanceTimes;
            this.gvAttendanceTimes.Name = "gvAttendanceTimes";
            this.gvAttendanceTimes.OptionsView.ShowGroupPanel = false;
            this.gvAttendanceTimes.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvAttendanceTimes_CustomRowCellEditForEditing);
            // 
            // btnAddTime
            // 
            this.btnAddTime.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddTime.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddTime.ImageOptions.SvgImage")));
            this.btnAddTime.Location = new System.Drawing.Point(1, 3);
            this.btnAddTime.Name = "btnAddTime";
            this.btnAddTime.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAddTime.Size = new System.Drawing.Size(58, 47);
            this.btnAddTime.TabIndex = 78;
            this.btnAddTime.Text = "Add";
            this.btnAddTime.TextArabic = "اضافة";
            this.btnAddTime.Click += new System.EventHandler(this.btnAddTime_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(-1, -4);
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSave.Size = new System.Drawing.Size(75, 41);
            this.btnSave.TabIndex = 78;
            this.btnSave.Text = "Save";
            this.btnSave.TextArabic = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(-1, 43);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabEmployee;
            this.xtraTabControl1.Size = new System.Drawing.Size(945, 407);
            this.xtraTabControl1.TabIndex = 79;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEmployee,
            this.tabWeeklyAttendance});
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.gcEmpoyeeIndex);
            this.tabEmployee.Controls.Add(this.btnDeleteEmployee);
            this.tabEmployee.Controls.Add(this.btnAddEmployee);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Size = new System.Drawing.Size(943, 382);
            this.tabEmployee.Text = "Employee";
            // 
            // gcEmpoyeeIndex
            // 
            this.gcEmpoyeeIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEmpoyeeIndex.Location = new System.Drawing.Point(0, 68);
            this.gcEmpoyeeIndex.MainView = this.gvEmpoyeeIndex;
            this.gcEmpoyeeIndex.Name = "gcEmpoyeeIndex";
            this.gcEmpoyeeIndex.Size = new System.Drawing.Size(943, 311);
            this.gcEmpoyeeIndex.TabIndex = 307;
            this.gcEmpoyeeIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpoyeeIndex});
            // 
            // gvEmpoyeeIndex
            // 
            this.gvEmpoyeeIndex.GridControl = this.gcEmpoyeeIndex;
            this.gvEmpoyeeIndex.Name = "gvEmpoyeeIndex";
            this.gvEmpoyeeIndex.OptionsView.ShowGroupPanel = false;
            // 
            // btnDeleteEmployee
            // 
            this.btnDeleteEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteEmployee.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteEmployee.ImageOptions.SvgImage")));
            this.btnDeleteEmployee.Location = new System.Drawing.Point(887, 8);
            this.btnDeleteEmployee.Name = "btnDeleteEmployee";
            this.btnDeleteEmployee.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDeleteEmployee.Size = new System.Drawing.Size(36, 54);
            this.btnDeleteEmployee.TabIndex = 308;
            this.btnDeleteEmployee.Text = "Delete";
            this.btnDeleteEmployee.TextArabic = "حذف";
            this.btnDeleteEmployee.Click += new System.EventHandler(this.btnDeleteEmployee_Click);
            // 
            // btnAddEmployee
            // 
            this.btnAddEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddEmployee.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddEmployee.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddEmployee.ImageOptions.SvgImage")));
            this.btnAddEmployee.Location = new System.Drawing.Point(846, 8);
            this.btnAddEmployee.Name = "btnAddEmployee";
            this.btnAddEmployee.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAddEmployee.Size = new System.Drawing.Size(36, 54);
            this.btnAddEmployee.TabIndex = 309;
            this.btnAddEmployee.Text = "Add";
            this.btnAddEmployee.TextArabic = "اضافة";
            this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
            // 
            // tabWeeklyAttendance
            // 
            this.tabWeeklyAttendance.Controls.Add(this.splitContainerControl1);
            this.tabWeeklyAttendance.Name = "tabWeeklyAttendance";
            this.tabWeeklyAttendance.Size = new System.Drawing.Size(943, 382);
            this.tabWeeklyAttendance.Text = "Weekly Attendance";
            // 
            // frmAttendanceOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmAttendanceOption";
            this.Text = "Attendance Options";
            this.Load += new System.EventHandler(this.frmAttendanceOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).EndInit();
            this.tabWeeklyAttendance.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcAttendanceDays;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceDays;
        private WinControls.WinSimpleButton btnDeleteTime;
        private DevExpress.XtraGrid.GridControl gcAttendanceTimes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceTimes;
        private WinControls.WinSimpleButton btnAddTime;
        private WinControls.WinSimpleButton btnSave;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabWeeklyAttendance;
        private DevExpress.XtraTab.XtraTabPage tabEmployee;
        private DevExpress.XtraGrid.GridControl gcEmpoyeeIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpoyeeIndex;
        private WinControls.WinSimpleButton btnDeleteEmployee;
        private WinControls.WinSimpleButton btnAddEmployee;
    }
}
