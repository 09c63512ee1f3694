/*
 * Shows employee attendance logs in a pivot grid, filtered by a date range, an optional employee,
 * an optional branch and a note. On load the form sizes its controls, builds the pivot fields,
 * restores the saved layout and then defaults the start date. The employee and branch pickers
 * write straight into the shared _search object. At refresh time refreshGrid copies the dates and
 * note into _search, awaits the log list from _fdm and binds it to the grid. Toolbar items are
 * dispatched by name, and the grid layout is saved to XML whenever the form closes.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using CommonMethods = Data.CommonMethods;
using Data.VO;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using FDM.HR;
using FDM.HR.Attendance;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;


namespace HRApp.Attendance.Reports
{
    public class frmAttendanceEmployeeReport : AppFormBase
    {
        /// <summary>
        /// Starts as an empty list rather than null, so printing before any refresh hands over zero
        /// rows.
        /// </summary>
        IList<TimeSheetEmployeeLogVO> _timeSheetEmployeeLogList = new List<TimeSheetEmployeeLogVO>();

        /// <summary>
        /// One data object and one search object per form instance; _search is changed in place by
        /// the select handlers and refreshGrid and is never recreated.
        /// </summary>
        TimeSheetEmployeeFDM _fdm = new();
        TimeSheetEmployeeFDM.Search _search = new();

        string msg = "";

        TimeSpan hoursSum;
        TimeSpan hoursSum_EmployeeTotal;
        TimeSpan hoursSum_Week;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private WinControls.WinToolStripReportIndex tsAttendanceEmployeeReport;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbBranch;

        public frmAttendanceEmployeeReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An exception from any setup step is shown in a dialog instead of escaping the Load
        /// event. The steps after the failing one are skipped, so a failure in createGrid leaves
        /// the start date unset by beginEdit.
        /// </summary>
        private void frmAttendanceEmployeeReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: sizing runs first, the fields and saved layout come next, and
                // default filter values are set last.
                layOutControls();
                createGrid();
                beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void beginEdit()
        {
            // Only the start date gets a default, one month before now. The end date keeps the
            // value it already holds.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
        }

        void layOutControls()
        {
            // The caption comes from the shared name table, replacing the designer text.
            Text = CommonMethods.HelperName.AttendanceEmployeeReport;

            navBarControl.ActiveGroup = navBarGroup1;

            // Passes the form height and the toolbar height to the shared helper, which receives
            // the pivot grid and the group container by ref.
            ExtensionMethods.AlignControlsInNavGroup(ref pivotGridControl1, ref navBarGroupControlContainer1, Height, tsAttendanceEmployeeReport.Height);
        }

        async private void tsAttendanceEmployeeReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their Name string; a clicked item whose name is not listed does
            // nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnPrint":
                    // Only assigns the list from the last refresh to the inherited currentObj; no
                    // dialog is opened in this handler.
                    currentObj = _timeSheetEmployeeLogList;
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;

                case "btnRefresh":
                    // Awaited, so the grid's data source is set back on the UI thread once the
                    // fetch finishes.
                    await refreshGrid();
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, Name);
                    break;
            }
        }

        /// <summary>
        /// The dates are read from the editors on every call, so the range boxes always decide the
        /// range. The note is copied as typed, so an empty box sends an empty string.
        /// </summary>
        async Task refreshGrid()
        {
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;

            // The employee and branch filters are set only by their select handlers and persist in
            // _search between refreshes. An empty box is the only case where they are dropped
            // here; a non-empty box keeps whatever was last selected.
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
                _search.EmployeeIds.Clear();
            }

            if (string.IsNullOrEmpty(stbBranch.Text))
            {
                _search.Branch = null;
            }

            _search.Note = tbNote.Text;

            // Reset before every fetch so each refresh starts from zero instead of adding to the
            // previous load.
            hoursSum_Week = new();
            hoursSum_EmployeeTotal = new();

            // The result replaces the list rather than merging into it. The print button picks up
            // this list, so it reflects the last refresh and not the current filter boxes.
            _timeSheetEmployeeLogList = await _fdm.GetTimeSheetEmployeeLogList(_search);
            pivotGridControl1.DataSource = _timeSheetEmployeeLogList;
        }

        /// <summary>
        /// Seven row fields nest each log line under employee code, name, sheet number and date,
        /// followed by login, logout and note. HoursNumber is the only field in the data area.
        /// </summary>
        void createGrid()
        {
            // Row fields use dotted paths into the nested TimeSheetEmployee object. They must
            // match property names on TimeSheetEmployeeLogVO.
            var field = new PivotGridField("TimeSheetEmployee.Employee.Code", PivotArea.RowArea)
            {
                Caption = CommonMethods.HelperName.EmployeeCode,
                Width = 75
            };
            pivotGridControl1.Fields.Add(field);

            field = new PivotGridField("TimeSheetEmployee.Employee.Name", PivotArea.RowArea)
            {
                Caption = CommonMethods.HelperName.EmployeeName,
                Width = 100
            };
            pivotGridControl1.Fields.Add(field);

            field = new PivotGridField("TimeSheetEmployee.Number", PivotArea.RowArea)
            {
                Caption = CommonMethods.HelperName.Number,
                Width = 100
            };
            pivotGridControl1.Fields.Add(field);

            field = new PivotGridField("TimeSheetEmployee.AttendanceDate", PivotArea.RowArea)
            {
                Caption = CommonMethods.HelperName.AttendanceDate,
                Width = 100,
                Options = { ShowTotals = false }
            };
            // Totals are off for the date so no subtotal row appears under each attendance day.
            pivotGridControl1.Fields.Add(field);

            field = new PivotGridField("LogIn", PivotArea.RowArea)
            {
                Caption = CommonMethods.HelperName.LogIn,
                Width = 100,
            };
            // The same time format helper is applied to LogIn, LogOut and the HoursNumber data
            // field.
            field.AddTimeFormat();
            pivotGridControl1.Fields.Add(field);

            field = new PivotGridField("LogOut", PivotArea.RowArea)
            {
                Caption = CommonMethods.HelperName.LogOut,
                Width = 100,
            };
            field.AddTimeFormat();
            pivotGridControl1.Fields.Add(field);

            // No summary type is set here, so the control default applies.
            // pivotGridControl1_CustomSummary only takes part if this field's summary type becomes
            // Custom, for example through a restored layout or customization.
            field = new PivotGridField("HoursNumber", PivotArea.DataArea)
            {
                Caption = CommonMethods.HelperName.Hours
            };
            field.AddTimeFormat();
            // Zero hour values are hidden and negative values stay visible, so days without worked
            // hours show as blank.
            field.AddValueFormat_HideZeroShowNegative();
            field.Width = 200;
            pivotGridControl1.Fields.Add(field);

            field = new PivotGridField("Note", PivotArea.RowArea)
            {
                Caption = CommonMethods.HelperName.Note,
                Width = 200
            };
            pivotGridControl1.Fields.Add(field);

            // Appearance is applied before the layout restore, so anything stored in the saved
            // layout is applied on top of it.
            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            // Restored only after all fields are added, so the saved layout, keyed by the form
            // Name, can be applied to existing fields. Adding fields after this point would leave
            // them outside the restored layout.
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saved before base closing so the layout is stored under the same Name key that the
            // restore reads on the next load.
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, Name);
            base.OnFormClosing(e);
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Re-runs the shared sizing helper with the form's current Height and Width each time
            // the nav bar changes size.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsAttendanceEmployeeReport, Height, Width);
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so cancelling the selection leaves no employee
            // filter rather than the previous one. A new pick replaces the old, so the list holds
            // at most one id.
            _search.EmployeeIds.Clear();

            // The result is cast with as, so a null result or an object of another type adds no id
            // and leaves the employee filter empty.
            var tsv = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            if (tsv is not null)
                _search.EmployeeIds.Add(tsv.Id);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // A cancelled or non-branch selection sets Branch to null, which removes the branch
            // filter.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        private void pivotGridControl1_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Sets each data cell to the number of distinct non-empty values of the data field among
        /// the records behind that cell. Null and DBNull are skipped, and Hashtable keys drop
        /// duplicates. For example, values 8, 8, 5, null give 2, and a cell with no records gives
        /// 0.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fieldName = e.DataField.FieldName;
            // The drill-down source holds the underlying records of the cell being summarized.
            IList dataList = e.CreateDrillDownDataSource();

            // Count the distinct non-empty values of this field in these records
            Hashtable insertedRecords = new();
            for (int i = 0; i < dataList.Count; i++)
            {
                // Each record is read by the data field's own name, so one handler serves
                // whichever data field uses the custom summary.
                object prod = (dataList[i] as PivotDrillDownDataRow)[fieldName];
                if (prod != null && prod != DBNull.Value)
                    insertedRecords[prod] = null;
            }
            // Assign the result to the summary calculation results
            e.CustomValue = insertedRecords.Count;
        }

        private void pivotGridControl1_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
        }

        private void pivotGridControl1_CustomFilterDisplayText(object sender, ConvertEditValueEventArgs e)
        {
        }

        /// <summary>
        /// components owns tbNote and the toolbar because both were built with it. Base Dispose
        /// disposes the other controls as children of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the toolbar at the top, the nav pane with the five filter editors
        /// docked left, and the pivot grid filling the rest. The select, toolbar, size, grid and
        /// Load handlers are all attached here, so setup only starts once Load fires after this
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            stbBranch = new WinControls.WinButtonEdit();
            stbEmployee = new WinControls.WinButtonEdit();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            tbNote = new WinControls.WinTextBox(components);
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            tsAttendanceEmployeeReport = new WinControls.WinToolStripReportIndex(components);
            ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
            navBarControl.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).BeginInit();
            SuspendLayout();
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Controls.Add(navBarGroupControlContainer1);
            navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            navBarControl.Location = new System.Drawing.Point(0, 38);
            navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 264;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.Size = new System.Drawing.Size(264, 713);
            navBarControl.TabIndex = 17;
            navBarControl.Text = "navBarControl1";
            navBarControl.SizeChanged += new System.EventHandler(navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            navBarGroup1.Appearance.Options.UseBackColor = true;
            navBarGroup1.Caption = "Options";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 639;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(stbBranch);
            navBarGroupControlContainer1.Controls.Add(stbEmployee);
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(dtFrom);
            navBarGroupControlContainer1.Controls.Add(tbNote);
            navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(264, 628);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(91, 128);
            stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbBranch.Size = new System.Drawing.Size(140, 20);
            stbBranch.TabIndex = 2229;
            stbBranch.SelectClick += new System.EventHandler(stbBranch_SelectClick);
            // 
            // stbEmployee
            // 
            stbEmployee.Label = "Employee";
            stbEmployee.LabelArabic = "الموظف";
            stbEmployee.Location = new System.Drawing.Point(91, 98);
            stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbEmployee.Name = "stbEmployee";
            stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbEmployee.Size = new System.Drawing.Size(140, 20);
            stbEmployee.TabIndex = 2228;
            stbEmployee.SelectClick += new System.EventHandler(stbEmployee_SelectClick);
            // 
            // dtToDate
            // 
            dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtToDate.EditValue = new System.DateTime(2024, 8, 19, 11, 52, 59, 286);
            dtToDate.Label = "To Date";
            dtToDate.LabelArabic = "الى تاريخ";
            dtToDate.Location = new System.Drawing.Point(91, 68);
            dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new System.Drawing.Size(140, 20);
            dtToDate.TabIndex = 2220;
            // 
            // dtFrom
            // 
            dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtFrom.EditValue = new System.DateTime(2024, 8, 19, 11, 52, 59, 306);
            dtFrom.Label = "From Date";
            dtFrom.LabelArabic = "من تاريخ";
            dtFrom.Location = new System.Drawing.Point(91, 38);
            dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtFrom.Name = "dtFrom";
            dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.MaskSettings.Set("mask", "d");
            dtFrom.Properties.UseMaskAsDisplayFormat = true;
            dtFrom.Size = new System.Drawing.Size(140, 20);
            dtFrom.TabIndex = 2219;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(91, 158);
            tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tbNote.Name = "tbNote";
            tbNote.Size = new System.Drawing.Size(139, 23);
            tbNote.TabIndex = 2170;
            // 
            // pivotGridControl1
            // 
            pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotGridControl1.Location = new System.Drawing.Point(264, 38);
            pivotGridControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pivotGridControl1.Name = "pivotGridControl1";
            pivotGridControl1.OptionsDataField.RowHeaderWidth = 117;
            pivotGridControl1.OptionsView.RowTreeOffset = 24;
            pivotGridControl1.OptionsView.RowTreeWidth = 117;
            pivotGridControl1.Size = new System.Drawing.Size(977, 713);
            pivotGridControl1.TabIndex = 16;
            pivotGridControl1.CustomFilterDisplayText += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(pivotGridControl1_CustomFilterDisplayText);
            pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(pivotGridControl1_CustomSummary);
            pivotGridControl1.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(pivotGridControl1_FieldValueDisplayText);
            pivotGridControl1.CustomCellDisplayText += new DevExpress.XtraPivotGrid.PivotCellDisplayTextEventHandler(pivotGridControl1_CustomCellDisplayText);
            // 
            // tsAttendanceEmployeeReport
            // 
            tsAttendanceEmployeeReport.Location = new System.Drawing.Point(0, 0);
            tsAttendanceEmployeeReport.Name = "tsAttendanceEmployeeReport";
            tsAttendanceEmployeeReport.Size = new System.Drawing.Size(1241, 38);
            tsAttendanceEmployeeReport.TabIndex = 15;
            tsAttendanceEmployeeReport.Text = "winToolStripReportIndex1";
            tsAttendanceEmployeeReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsAttendanceEmployeeReport_ItemClicked);
            // 
            // frmAttendanceEmployeeReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1241, 751);
            Controls.Add(pivotGridControl1);
            Controls.Add(navBarControl);
            Controls.Add(tsAttendanceEmployeeReport);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "frmAttendanceEmployeeReport";
            Text = "Attendance Employee Report";
            Load += new System.EventHandler(frmAttendanceEmployeeReport_Load);
            ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
            navBarControl.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
