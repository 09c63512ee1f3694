namespace HRApp.Attendance.Reports
{
    partial class frmAttendanceShiftEmployee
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
            this.tsAttendanceShiftEmployee = new WinControls.WinToolStripIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbShowAbsentDays = new WinControls.WinLookUpEdit();
            this.cb24Hours = new WinControls.WinCheckBox();
            this.stbShift = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.gcTimeSheetShiftEmployeeList = new DevExpress.XtraGrid.GridControl();
            this.gvTimeSheetShiftEmployeeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowAbsentDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSheetShiftEmployeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimeSheetShiftEmployeeList)).BeginInit();
            this.SuspendLayout();
            // 
            // tsAttendanceShiftEmployee
            // 
            this.tsAttendanceShiftEmployee.Location = new System.Drawing.Point(0, 0);
            this.tsAttendanceShiftEmployee.Name = "tsAttendanceShiftEmployee";
            this.tsAttendanceShiftEmployee.Size = new System.Drawing.Size(800, 38);
            this.tsAttendanceShiftEmployee.TabIndex = 1;
            this.tsAttendanceShiftEmployee.Text = "winToolStripIndex1";
            this.tsAttendanceShiftEmployee.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAttendanceShiftEmployee_ItemClicked);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(231, 412);
            this.navBarControl.TabIndex = 11;
            this.navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 343;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowAbsentDays);
            this.navBarGroupControlContainer1.Controls.Add(this.cb24Hours);
            this.navBarGroupControlContainer1.Controls.Add(this.stbShift);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 327);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbShowAbsentDays
            // 
            this.cbShowAbsentDays.EnableTextEntry = false;
            this.cbShowAbsentDays.IsFinancialYear = false;
            this.cbShowAbsentDays.IsTaxPeriod = false;
            this.cbShowAbsentDays.Label = "Show Absent Days";
            this.cbShowAbsentDays.LabelArabic = "إظهار أيام الغياب";
            this.cbShowAbsentDays.Location = new System.Drawing.Point(78, 206);
            this.cbShowAbsentDays.Name = "cbShowAbsentDays";
            this.cbShowAbsentDays.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbShowAbsentDays.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbShowAbsentDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbShowAbsentDays.ShowUnselectedItem = false;
            this.cbShowAbsentDays.Size = new System.Drawing.Size(119, 20);
            this.cbShowAbsentDays.TabIndex = 2220;
            // 
            // cb24Hours
            // 
            this.cb24Hours.AutoSize = true;
            this.cb24Hours.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cb24Hours.IsLabelTop = false;
            this.cb24Hours.Label = "24 Hours";
            this.cb24Hours.LabelArabic = "24 ساعة";
            this.cb24Hours.Location = new System.Drawing.Point(78, 237);
            this.cb24Hours.Name = "cb24Hours";
            this.cb24Hours.Size = new System.Drawing.Size(15, 14);
            this.cb24Hours.TabIndex = 2212;
            this.cb24Hours.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cb24Hours.UseVisualStyleBackColor = true;
            this.cb24Hours.CheckedChanged += new System.EventHandler(this.cb24Hours_CheckedChanged);
            // 
            // stbShift
            // 
            this.stbShift.Label = "Shift";
            this.stbShift.LabelArabic = "الوردية";
            this.stbShift.Location = new System.Drawing.Point(78, 175);
            this.stbShift.Name = "stbShift";
            this.stbShift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbShift.Size = new System.Drawing.Size(119, 20);
            this.stbShift.TabIndex = 2205;
            this.stbShift.SelectClick += new System.EventHandler(this.stbShift_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(78, 112);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(119, 20);
            this.stbBranch.TabIndex = 2198;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(78, 81);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbEmployee.Size = new System.Drawing.Size(119, 20);
            this.stbEmployee.TabIndex = 2197;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 1, 29, 11, 18, 1, 492);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(78, 50);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(119, 20);
            this.dtToDate.TabIndex = 2180;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2025, 1, 29, 11, 18, 1, 501);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(78, 19);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(119, 20);
            this.dtFrom.TabIndex = 2178;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(78, 143);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(119, 21);
            this.tbNote.TabIndex = 2170;
            // 
            // gcTimeSheetShiftEmployeeList
            // 
            this.gcTimeSheetShiftEmployeeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTimeSheetShiftEmployeeList.Location = new System.Drawing.Point(231, 38);
            this.gcTimeSheetShiftEmployeeList.MainView = this.gvTimeSheetShiftEmployeeList;
            this.gcTimeSheetShiftEmployeeList.Name = "gcTimeSheetShiftEmployeeList";
            this.gcTimeSheetShiftEmployeeList.Size = new System.Drawing.Size(569, 412);
            this.gcTimeSheetShiftEmployeeList.TabIndex = 12;
            this.gcTimeSheetShiftEmployeeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTimeSheetShiftEmployeeList});
            // 
            // gvTimeSheetShiftEmployeeList
            // 
            this.gvTimeSheetShiftEmployeeList.GridControl = this.gcTimeSheetShiftEmployeeList;
            this.gvTimeSheetShiftEmployeeList.Name = "gvTimeSheetShiftEmployeeList";
            this.gvTimeSheetShiftEmployeeList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvTimeSheetShiftEmployeeList_RowStyle);
            this.gvTimeSheetShiftEmployeeList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvTimeSheetShiftEmployeeList_CustomColumnDisplayText);
            this.gvTimeSheetShiftEmployeeList.DoubleClick += new System.EventHandler(this.gvTimeSheetShiftEmployeeList_DoubleClick);
            // 
            // frmAttendanceShiftEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcTimeSheetShiftEmployeeList);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsAttendanceShiftEmployee);
            this.Name = "frmAttendanceShiftEmployee";
            this.Text = "Attendance Shift Employee";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAttendanceShiftEmployee_FormClosing);
            this.Load += new System.EventHandler(this.frmAttendanceShiftEmployee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowAbsentDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSheetShiftEmployeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimeSheetShiftEmployeeList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WinControls.WinToolStripIndex tsAttendanceShiftEmployee;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraGrid.GridControl gcTimeSheetShiftEmployeeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTimeSheetShiftEmployeeList;
        private WinControls.WinButtonEdit stbShift;
        private WinControls.WinCheckBox cb24Hours;
        private WinControls.WinLookUpEdit cbShowAbsentDays;
    }
}
