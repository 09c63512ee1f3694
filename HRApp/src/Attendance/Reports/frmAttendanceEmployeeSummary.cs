/*
 * Loads attendance summary rows for a date range and optional employee, branch and note filters
 * into a grid, and lets the user open the record behind a row, calculate once-off salary items,
 * print, import and customise the layout. On Load the tool strip and grid columns are built and
 * the saved layout restored, and on Shown the first search runs. dgSearch copies the filter
 * controls into the shared _search object, fetches through _fdm, stores the result in
 * _attendanceEmployeeSummaryList and rebinds the grid through dataGridReferesh. The employee and
 * branch pickers write straight into _search, so a selection persists across searches until its
 * text box is emptied.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM;
using FDM.HR.Attendance;
using HRApp.Salary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static FDM.HR.Attendance.AttendanceEmployeeFDM;

namespace HRApp.Attendance.Reports
{
    public partial class frmAttendanceEmployeeSummary : AppFormBase
    {
        /// <summary>
        /// Current result set. Each search replaces it, and it serves as the grid's data source,
        /// the source that printing filters and the input to the calculate action.
        /// </summary>
        private IList<AttendanceEmployeeSummaryVO> _attendanceEmployeeSummaryList = new List<AttendanceEmployeeSummaryVO>();
        private AttendanceEmployeeFDM _fdm = new AttendanceEmployeeFDM();
        /// <summary>
        /// Search criteria kept for the form's lifetime. EmployeeIds and Branch are filled by the
        /// pickers, while dates, note and the details flag are overwritten on every search.
        /// </summary>
        private Search _search = new Search();
        public frmAttendanceEmployeeSummary()
        {
            InitializeComponent();
        }

        #region "Events"

        /// <summary>
        /// Builds the tool strip and columns before aligning the nav panel against the grid. Any
        /// exception is shown to the user instead of stopping the form from opening.
        /// </summary>
        private void frmTimeSheetEmployeeList_Load(object sender, EventArgs e)
        {
            try
            {
                toolStripItems();
                createGrid();
                ExtensionMethods.AlignControlsInNavGroup(ref gcTimeSheetEmployeeList, ref navBarGroupControlContainer1, this.Height, tsTimeSheetEmployeeList.Height, tsTimeSheetEmployeeList.Width);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void toolStripItems()
        {
            tsTimeSheetEmployeeList.AddCustomization();
            tsTimeSheetEmployeeList.AddToolStripCalculate();
            this.Text = Data.CommonMethods.HelperName.AttendanceEmployeeSummary;
            // Checked by default, so the first search, run from Shown, asks for detail rows.
            cbShowDetails.Checked = true;
        }
        private void createGrid()
        {
            // Starts at 1 and is incremented once per added column, so the 18 columns appear in
            // the order they are added, at visible indexes 1 to 18.
            byte visibleIndex = 1;
            GridColumn gridColumn;


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Employee.Code";
            gridColumn.FieldName = "Employee.Code";
            gridColumn.Caption = Data.CommonMethods.HelperName.Code;
            // The count footer on the code column shows how many rows the grid currently holds.
            gridColumn.AddFooterSummary(SummaryItemType.Count, ref gvTimeSheetEmployeeList);
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Employee.Name";
            gridColumn.FieldName = "Employee.Name";
            gridColumn.Caption = Data.CommonMethods.HelperName.EmployeeName;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "AttendanceLogInDate";
            gridColumn.FieldName = "AttendanceLogInDate";
            gridColumn.Caption = Data.CommonMethods.HelperName.AttendanceDate;
            gridColumn.AddDateFormat();
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            // Binds the same AttendanceLogInDate field a second time and formats it as the
            // weekday. The earlier column shows the date itself.
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "AttendanceLogInDate";
            gridColumn.FieldName = "AttendanceLogInDate";
            gridColumn.Caption = Data.CommonMethods.HelperName.DayName;
            gridColumn.AddDateFormat_DayOfWeek();
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "AttendanceLogIn";
            gridColumn.FieldName = "AttendanceLogIn";
            gridColumn.Caption = Data.CommonMethods.HelperName.LogIn;
            gridColumn.AddTimeFormat_RepositoryItemTimeSpanEdit();
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "AttendanceLogOut";
            gridColumn.FieldName = "AttendanceLogOut";
            gridColumn.Caption = Data.CommonMethods.HelperName.LogOut;
            gridColumn.AddTimeFormat_RepositoryItemTimeSpanEdit();
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "AttendanceHoursNumber";
            gridColumn.FieldName = "AttendanceHoursNumber";
            gridColumn.Caption = Data.CommonMethods.HelperName.Hours;
            // Zero hours are hidden and negative values shown, which keeps empty days from
            // cluttering the column.
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvTimeSheetEmployeeList);
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ActualLogIn";
            gridColumn.FieldName = "ActualLogIn";
            gridColumn.Caption = Data.CommonMethods.HelperName.ActualLogIn;
            gridColumn.AddTimeFormat_RepositoryItemTimeSpanEdit();
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ActualLogOut";
            gridColumn.FieldName = "ActualLogOut";
            gridColumn.Caption = Data.CommonMethods.HelperName.ActualLogOut;
            gridColumn.AddTimeFormat_RepositoryItemTimeSpanEdit();
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);


            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "ActualHoursNumber";
            gridColumn.FieldName = "ActualHoursNumber";
            gridColumn.Caption = Data.CommonMethods.HelperName.ActualHours;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvTimeSheetEmployeeList);
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "HoursDiff";
            gridColumn.FieldName = "HoursDiff";
            gridColumn.Caption = Data.CommonMethods.HelperName.HoursDifference;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            // HoursDiff is the only column with a group summary as well as a footer sum, so
            // grouping the view shows a per-group total of the difference.
            gridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvTimeSheetEmployeeList);
            gridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvTimeSheetEmployeeList);
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Kind";
            gridColumn.FieldName = "Kind";
            gridColumn.Caption = Data.CommonMethods.HelperName.Kind;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Breaks";
            gridColumn.FieldName = "Breaks";
            gridColumn.Caption = Data.CommonMethods.HelperName.Breaks;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "TotalBreakHours";
            gridColumn.FieldName = "TotalBreakHours";
            gridColumn.Caption = Data.CommonMethods.HelperName.TotalBreakHours;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "LogsCount";
            gridColumn.FieldName = "LogsCount";
            gridColumn.Caption = Data.CommonMethods.HelperName.LogsCount;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "StatusDescription";
            gridColumn.FieldName = "StatusDescription";
            gridColumn.Caption = Data.CommonMethods.HelperName.Status;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            // beginEdit checks this column Name, and the Allowance one below, to decide which
            // dialog opens, so renaming either changes what a double-click does.
            gridColumn.Name = "DeductionIsCalculated";
            gridColumn.FieldName = "DeductionIsCalculated";
            gridColumn.Caption = Data.CommonMethods.HelperName.Deduction + "  " + Data.CommonMethods.HelperName.IsCalculated;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "AllowanceIsCalculated";
            gridColumn.FieldName = "AllowanceIsCalculated";
            gridColumn.Caption = Data.CommonMethods.HelperName.Allowance + "  " + Data.CommonMethods.HelperName.IsCalculated;
            this.gvTimeSheetEmployeeList.Columns.Add(gridColumn);

            // The saved user layout is restored after the report settings are applied, so it takes
            // effect last.
            GridHelper.ReportSetting(gvTimeSheetEmployeeList);
            AppHelper.RestoreLayoutFromXml(gvTimeSheetEmployeeList, this.Name);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saves the grid layout under the form name after the base closing logic has run, so
            // RestoreLayoutFromXml finds it on the next open.
            AppHelper.SaveLayoutToXml(gvTimeSheetEmployeeList, this.Name);
        }

        /// <summary>
        /// Holds the text returned by the last calculate call. The delete branch shows this same
        /// field.
        /// </summary>
        string msg = "";
        /// <summary>
        /// Dispatches on the clicked item's Name. Because this handler is async void, only the
        /// branches with their own try/catch report exceptions.
        /// </summary>
        private async void tsTimeSheetEmployeeList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    {
                        // The grid is searched again after the dialog closes, so a newly added
                        // time sheet appears without a manual refresh.
                        ShowFormDialog<frmTimeSheetEmployeeItem>();
                        await dgSearch();
                        break;
                    }
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnDelete":
                    {
                        try
                        {
                            // A negative handle means no data row is focused, for example when
                            // nothing is selected or a group row has focus.
                            if (gvTimeSheetEmployeeList.FocusedRowHandle < 0)
                                 break;
                                AttendanceEmployeeSummaryVO obj = (AttendanceEmployeeSummaryVO)gvTimeSheetEmployeeList.GetRow(gvTimeSheetEmployeeList.FocusedRowHandle);
                                AppHelper.ShowMessage(this, msg);
                            ((IList<AttendanceEmployeeSummaryVO>)gvTimeSheetEmployeeList.DataSource).RemoveAt(gvTimeSheetEmployeeList.GetDataSourceRowIndex(gvTimeSheetEmployeeList.FocusedRowHandle));
                            gvTimeSheetEmployeeList.RefreshData();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }


                        break;
                    }
                case "btnPrint":
                    // Only the rows that pass the grid's current filter are handed to the base
                    // form for printing.
                    AppFormBase.currentObj = FilteredDataSourceHelper.GetFilteredDataSource(gvTimeSheetEmployeeList, _attendanceEmployeeSummaryList);
                    break;
                case "btnPrintDefault":
                    {
                        try
                        {
                            // The form caption is used as both values of the single title tuple
                            // for the default print layout.
                            PrintDefaultHelper.tupleList = new List<Tuple<string, string>>() { new Tuple<string, string>(Text, Text) };
                            AppHelper.ShowPrintDefault(gcTimeSheetEmployeeList);
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }


                        break;
                    }
                case "btnRefresh":
                    await dgSearch();
                    break;

                case "btnImport":
                    try
                    {
                        ShowFormDialog<frmAttendanceImport>();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvTimeSheetEmployeeList, this.Name);
                    break;
                case "btnCalc":
                    try
                    {
                        // The whole result list is passed, not only the filtered rows, with the To
                        // date as the calculation date. The list is then rebound so that changes
                        // the call made to its items become visible.
                        msg = await _fdm.OnceOffCalculate(_attendanceEmployeeSummaryList, dtToDate.DateTime);
                        AppHelper.ShowMessage(msg);
                        dataGridReferesh();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
            }
        }
        private async Task beginEdit()
        {
            // Nothing happens when no data row is focused.
            if (gvTimeSheetEmployeeList.FocusedRowHandle < 0)
                return;

            AttendanceEmployeeSummaryVO vo = (AttendanceEmployeeSummaryVO)gvTimeSheetEmployeeList.GetRow(gvTimeSheetEmployeeList.FocusedRowHandle);
            // Rows with a time sheet Id open time sheet records. Rows without one but with an
            // AttendanceYearId open attendance records. Rows where both are empty open nothing.
            if (vo.Id != Guid.Empty)
            {
                if (gvTimeSheetEmployeeList.FocusedColumn.Name.Equals("DeductionIsCalculated") || gvTimeSheetEmployeeList.FocusedColumn.Name.Equals("AllowanceIsCalculated"))
                {
                    // From a time sheet row, either calculated-flag column opens the linked
                    // once-off salary item. Its id is passed to the dialog through the shared
                    // AppHelper.Id.
                    AppHelper.Id = await _fdm.GetOnceOffIdByTimeSheetEmployeeId(vo.Id);
                    ShowFormDialog<frmSalaryOnceOffItem>();
                }
                else
                {
                    ShowFormDialog<frmTimeSheetEmployeeItem>(vo.Id);
                }
            }
            else if (vo.AttendanceYearId != Guid.Empty)
            {
                // From an attendance row, only the deduction column opens a once-off item, looked
                // up by AttendanceEmployeeTimeId. The allowance column falls through to the
                // attendance item dialog.
                if (gvTimeSheetEmployeeList.FocusedColumn.Name.Equals("DeductionIsCalculated"))
                {
                    AppHelper.Id = await _fdm.GetOnceOffIdByAttendanceEmployeeId(vo.AttendanceEmployeeTimeId);
                    ShowFormDialog<frmSalaryOnceOffItem>();
                }
                else
                {
                    ShowFormDialog<frmAttendanceEmployeeItem>(vo.AttendanceYearId);
                }
            }
        }
        /// <summary>
        /// Every search path ends here. Exceptions are shown rather than rethrown, so callers such
        /// as the Shown handler never see them.
        /// </summary>
        private async Task dgSearch()
        {
            try
            {

                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                // Employee ids are cleared only when the box is empty. Otherwise earlier picks
                // stay in the list, so choosing employee A and then B searches for both while the
                // box shows only B.
                if (string.IsNullOrEmpty(stbEmployee.Text))
                {
                    _search.EmployeeIds.Clear();
                }
                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    // An emptied branch box removes the branch filter. A non-empty box keeps
                    // whatever the picker last stored.
                    _search.Branch = null;
                }

                _search.Note = tbNote.Text;
                _search.ShowDetails = cbShowDetails.Checked;
                // The returned list replaces the previous one and becomes the source for printing
                // and calculating.
                _attendanceEmployeeSummaryList = await _fdm.GetAttendanceEmployeeTimSummaryeBy(_search);

                dataGridReferesh();
            }
            catch (System.Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void dataGridReferesh()
        {
            // Reassigns the data source and refreshes the view, so both a new list and changes to
            // existing items are displayed.
            gcTimeSheetEmployeeList.DataSource = _attendanceEmployeeSummaryList;
            gvTimeSheetEmployeeList.RefreshData();
        }
        private void navBarControl_GroupCollapsed(object sender, NavBarGroupEventArgs e)
        {
            // When the options group collapses, the grid is resized from the form's current height
            // and width to fill the freed space.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcTimeSheetEmployeeList, tsTimeSheetEmployeeList, this.Height, this.Width);
        }
        private async void frmTimeSheetEmployeeList_Shown(object sender, EventArgs e)
        {
            // Runs the first search once the form is visible, using the default dates and the
            // checked details box.
            await dgSearch();
        }
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // The current box text is placed in AppHelper.Code before the picker opens.
            AppHelper.Code = stbEmployee.Text;
            EmployeeVO vo = stbEmployee.ShowEntitySelect(Data.VO.Commons.SearchKinds.Employee) as EmployeeVO;
            if (vo != null)
            {
                if (vo != null)
                {
                    // Each confirmed pick is added to the existing ids rather than replacing them.
                    // Only the last name is shown in the box.
                    _search.EmployeeIds.Add(vo.Id);
                    stbEmployee.Text = vo.Name;
                }
            }
        }
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbBranch.Text;
            Data.VO.Commons.BranchVO vo = stbBranch.ShowEntitySelect(Data.VO.Commons.SearchKinds.Branch) as Data.VO.Commons.BranchVO;
            if (vo != null)
            {
                if (vo != null)
                {
                    // A branch pick replaces the previous branch, so at most one branch filters
                    // the search.
                    _search.Branch = vo;
                    stbBranch.Text = vo.Name;
                }
            }
        }
        private async void gvTimeSheetEmployeeList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click follows the same routing as the Edit button.
            await beginEdit();
        }
        private void gvTimeSheetEmployeeList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // GetRow returns null for handles that are not data rows, and those keep the default
            // style.
            AttendanceEmployeeSummaryVO vo = (AttendanceEmployeeSummaryVO)gvTimeSheetEmployeeList.GetRow(e.RowHandle);
            if (vo == null)
                return;
            // The checks run in order and the first match wins. A row with no log-in date is
            // salmon, one not yet started is light blue, and one with breaks is pink. For example,
            // a not-started row with two breaks is light blue.
            if (!vo.AttendanceLogInDate.HasValue || !vo.AttendanceLogInDate.HasValue)
            {
                e.Appearance.BackColor = Color.LightSalmon;
                return;
            }
            else if (vo.Status == AttendanceEmployeeSummaryVO.Statuses.NotStarted)
            {
                e.Appearance.BackColor = Color.LightBlue;
                return;
            }
            else if (vo.Breaks > 0)
            {
                e.Appearance.BackColor = Color.Pink;
                return;
            }
        }
        #endregion

    }
}
