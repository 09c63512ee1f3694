/*
 * Shows, per employee and day, the shift times, worked and lost hours and each shift's log-in and
 * log-out for a date range, filtered by employee, branch, shift, note and an absent-days option.
 * Load sets default filters and calls dgSearch, which copies the controls into the shared _search
 * object, fetches rows on a worker thread and rebuilds the grid through createGrid. createGrid
 * adds one log-in/log-out column pair for each shift of the row with the most shifts, and
 * CustomColumnDisplayText fills those cells from each row's ShiftList. The 24 Hours box switches
 * every time column between 24-hour and AM/PM text, and the grid layout is saved before each
 * rebuild and on close, then restored after each rebuild.
 */
using Data;
using Data.VO.HR;
using AppServer.AppCode;
using AppServer.BaseForm;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using AppServer.Commons;
using AppServer.XtraGrid;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.HR.Attendance;
using FDM.HR.Attendance;
using FDM.HR;
using Data.CommonMethods;
using DevExpress.XtraBars;
using WinControls;
using Data.VO.Commons;

namespace HRApp.Attendance.Reports
{
    public partial class frmAttendanceShiftEmployee : AppFormBase
    {
        public frmAttendanceShiftEmployee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows from the last search; btnPrint applies the grid's current filter to this list.
        /// </summary>
        IList<AttendanceShiftEmployeeVO> attendanceShiftEmployeeList = new List<AttendanceShiftEmployeeVO>();

        AttendanceEmployeeFDM _fdm = new AttendanceEmployeeFDM();

        /// <summary>
        /// Filter state shared by the select handlers, which store picked employee, branch and
        /// shift, and dgSearch, which adds dates, note and absent-days option and clears picks
        /// whose box text is empty.
        /// </summary>
        AttendanceEmployeeFDM.Search _search = new AttendanceEmployeeFDM.Search();

        /// <summary>
        /// Order matters: defaults must be set before dgSearch, because dgSearch casts
        /// cbShowAbsentDays.EditValue to ToggleOption and needs a value there.
        /// </summary>
        private void frmAttendanceShiftEmployee_Load(object sender, EventArgs e)
        {
            try
            {
                ToolStripInit();
                InitializeSearchParameters();
                dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void ToolStripInit()
        {
            tsAttendanceShiftEmployee.AddCustomization();
        }

        /// <summary>
        /// The range runs from midnight one month ago to the last tick of today; run on 10 March it
        /// gives 10 Feb 00:00 to 10 March 23:59:59.9999999.
        /// </summary>
        private void InitializeSearchParameters()
        {
            dtFrom.DateTime = DateTime.Now.Date.AddMonths(-1);
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);
            cbShowAbsentDays.DataSourceEnum(typeof(CommonVO.ToggleOption));
            cbShowAbsentDays.EditValue = CommonVO.ToggleOption.No;
            
        }

        /// <summary>
        /// async void, so errors are caught here and shown rather than passed to the caller.
        /// </summary>
        private async void dgSearch()
        {
            try
            {
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                // A non-empty box keeps the id stored by stbEmployee_SelectClick; clearing the
                // text is what drops the employee filter. Branch and shift below follow the same
                // rule.
                if (string.IsNullOrEmpty(stbEmployee.Text))
                {
                    _search.EmployeeIds.Clear();
                }
                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    _search.Branch = null;
                }
                if (string.IsNullOrEmpty(stbShift.Text))
                {
                    _search.shift = null;
                }
                _search.Note = tbNote.Text;
                _search.ShowAbsentDays = (CommonVO.ToggleOption)cbShowAbsentDays.EditValue;
                // The fetch runs off the UI thread; execution returns to the UI thread before the
                // grid is rebuilt.
                attendanceShiftEmployeeList = await Task.Run(() => _fdm.GetAttendanceShiftEmployeeBy(_search)).TaskMonitor();
                // createGrid clears and re-adds columns, so the focused row handle is read before
                // and put back after the rebuild.
                int foucusedRowHandle = gvTimeSheetShiftEmployeeList.FocusedRowHandle;
                createGrid(attendanceShiftEmployeeList);
                gvTimeSheetShiftEmployeeList.FocusedRowHandle = foucusedRowHandle;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Rebuilds all columns each time, because the number of log-in/log-out pairs depends on
        /// the rows returned.
        /// </summary>
        private void createGrid(IList<AttendanceShiftEmployeeVO> List)
        {
            // On the first build the grid has no columns, so no layout is saved; later builds save
            // the user's layout before the columns are removed.
            if(gvTimeSheetShiftEmployeeList.Columns.Count>0)
            {
                AppHelper.SaveLayoutToXml(gvTimeSheetShiftEmployeeList, this.Name);
            }
            // The data source is detached before the columns are cleared, so the grid is not left
            // bound to a list with no columns.
            gcTimeSheetShiftEmployeeList.DataSource = null;
            gvTimeSheetShiftEmployeeList.Columns.Clear();

            // Fixed columns take visible positions 1 to 11, and shift pairs continue from 12.
            byte columnsVisibleIndex = 1;

            GridColumn column;

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"Employee.Code";
            column.FieldName = $"Employee.Code";
            column.Caption = HelperName.Code;
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvTimeSheetShiftEmployeeList);
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"Employee.Name";
            column.FieldName = $"Employee.Name";
            column.BestFit();
            column.Caption = HelperName.EmployeeName;
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"Date";
            column.FieldName = $"Date";
            column.Caption = HelperName.AttendanceDate;
            column.AddDateFormat();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            // A second column bound to Date shows the weekday of the same value, using the same
            // Name as the column above.
            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"Date";
            column.FieldName = $"Date";
            column.Caption = HelperName.DayName;
            column.AddDateFormat_DayOfWeek();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"ShiftFromTime";
            column.FieldName = $"ShiftFromTime";
            column.Caption = HelperName.ShiftFromTime;
            column.AddTimeFormat_AMPM();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"ShiftEnd";
            column.FieldName = $"ShiftEnd";
            column.Caption = HelperName.ShiftEnd;
            column.AddTimeFormat_AMPM();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"ShiftToTime";
            column.FieldName = $"ShiftToTime";
            column.Caption = HelperName.ShiftToTime;
            column.AddTimeFormat_AMPM();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"ShiftHours";
            column.FieldName = $"ShiftHours";
            column.Caption = HelperName.ShiftHours;
            column.AddTimeSpanFormat();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"ShiftWorkHours";
            column.FieldName = $"ShiftWorkHours";
            column.Caption = HelperName.ShiftWorkHours;
            column.AddTimeSpanFormat();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"ActualHours";
            column.FieldName = $"ActualHours";
            column.Caption = HelperName.ActualHours;
            column.AddTimeSpanFormat();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            // Its text is replaced in CustomColumnDisplayText by a signed hh:mm value.
            column = new GridColumn();
            column.VisibleIndex = columnsVisibleIndex++;
            column.Name = $"Losthours";
            column.FieldName = $"Losthours";
            column.Caption = HelperName.Losthours;
            column.AddTimeSpanFormat();
            gvTimeSheetShiftEmployeeList.Columns.Add(column);

            // On an empty result the method stops here, so the grid keeps only the fixed columns,
            // stays unbound and its layout is not restored.
            if (List.Count == 0)
            {
                return;
            }
            // Rows with a null ShiftList count as 0; with rows holding 2, 3 and no shifts this
            // gives 3, which adds LogIn_0/LogOut_0 to LogIn_2/LogOut_2, captioned 1 to 3.
            int numberOfShifts = List.Max(x => x.ShiftList?.Count ?? 0);

            for (int i = 0; i < numberOfShifts; i++)
            {
                // The numeric suffix of Name is parsed back in CustomColumnDisplayText to pick the
                // matching ShiftList entry.
                column = new GridColumn()
                {
                    Name = $"LogIn_{i}",
                    FieldName = $"LogIn_{i}",
                    Caption = $"{HelperName.LogIn} {i + 1}"
                };
                column.VisibleIndex = columnsVisibleIndex++;
                gvTimeSheetShiftEmployeeList.Columns.Add(column);

                column = new GridColumn()
                {
                    Name = $"LogOut_{i}",
                    FieldName = $"LogOut_{i}",
                    Caption = $"{HelperName.LogOut} {i + 1}"
                };
                column.VisibleIndex = columnsVisibleIndex++;
                gvTimeSheetShiftEmployeeList.Columns.Add(column);

            }

            gvTimeSheetShiftEmployeeList.ReportSetting();
            gcTimeSheetShiftEmployeeList.DataSource = List;
            gvTimeSheetShiftEmployeeList.Columns["Employee.Name"].BestFit();
            gvTimeSheetShiftEmployeeList.RefreshData();
            // Restored after binding, so saved widths and order apply to the columns just created,
            // shift pairs included.
            AppHelper.RestoreLayoutFromXml(gvTimeSheetShiftEmployeeList, this.Name);
        }

        public void Show()
        {
            this.OpenReportForm(this);
        }

        /// <summary>
        /// Toolbar items are matched by item name.
        /// </summary>
        private void tsAttendanceShiftEmployee_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // The list is searched again after the dialog closes so that a new entry
                    // appears.
                    ShowFormDialog<frmTimeSheetEmployeeItem>();
                    dgSearch();
                    break;
                case "btnEdit":
                    beginEdit();
                    break;
                case "btnDelete":
                    break;
                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter, in currentObj.
                    currentObj = gvTimeSheetShiftEmployeeList.GetFilteredDataSource<AttendanceShiftEmployeeVO>(attendanceShiftEmployeeList);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcTimeSheetShiftEmployeeList);
                    break;
                case "btnRefresh":
                    dgSearch();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvTimeSheetShiftEmployeeList, this.Name);
                    break;
            }
        }

        /// <summary>
        /// Negative handles, meaning no row or a group row, are ignored, and rows whose Id is
        /// Guid.Empty open nothing.
        /// </summary>
        private void beginEdit()
        {
            if (gvTimeSheetShiftEmployeeList.FocusedRowHandle < 0)
            {
                return;
            }
            var row = (AttendanceShiftEmployeeVO)gvTimeSheetShiftEmployeeList.GetRow(gvTimeSheetShiftEmployeeList.FocusedRowHandle);
            if (row.Id != Guid.Empty)
            {
                // Opens the entry for this row's Id, passing false, then searches again to show
                // any changes.
                ShowFormDialog<frmTimeSheetEmployeeItem>(row.Id,false);
                dgSearch();
            }
        }

        /// <summary>
        /// Supplies text for the dynamic log columns and for Losthours; other columns keep their
        /// default text.
        /// </summary>
        private void gvTimeSheetShiftEmployeeList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // ListSourceRowIndex is the position in the bound list, not the on-screen order,
                // so it still finds the right row after sorting or filtering.
                if (e.ListSourceRowIndex < 0)
                {
                    return;
                }
                AttendanceShiftEmployeeVO row = ((IList<AttendanceShiftEmployeeVO>)gvTimeSheetShiftEmployeeList.DataSource)[e.ListSourceRowIndex];
                if (row == null)
                {
                    return;
                }
                if (e.Column.Name.Contains("LogIn_"))
                {
                    // "LogIn_2" gives index 2, which is read from ShiftList[2]; rows with fewer
                    // shifts leave that cell blank.
                    int index = Convert.ToInt32(e.Column.Name.Replace("LogIn_", ""));
                    if (row.ShiftList == null || row.ShiftList.Count<= index)
                    {
                        return;
                    }
                    var value = row.ShiftList[index].ShiftLogIn;
                    if (value== null)
                    {
                        return;
                    }
                    // The text follows the 24 Hours box on each repaint, so toggling it needs no
                    // rebuild.
                    e.DisplayText = FormatTimeSpan(value,cb24Hours.Checked);
                }
                else if (e.Column.Name.Contains("LogOut_"))
                {
                    int index = Convert.ToInt32(e.Column.Name.Replace("LogOut_", ""));
                    if (row.ShiftList == null || row.ShiftList.Count <= index)
                    {
                        return;
                    }
                    var value = row.ShiftList[index].ShiftLogOut;
                    if (value == null)
                    {
                        return;
                    }
                    e.DisplayText = FormatTimeSpan(value, cb24Hours.Checked);
                }
                if (e.Column.Name == "Losthours")
                {
                    // With a single argument this calls the one-parameter overload, which keeps
                    // the sign.
                    e.DisplayText = FormatTimeSpan(row.Losthours);
                }
            }
            catch (Exception ex)
            {
                // Runs once per cell, so a failing row can report the same error more than once.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Null gives an empty string. hh:mm shows only the hours part within a day, without sign,
        /// so the sign is added back: minus 90 minutes gives "-01:30", and 25 hours gives "01:00".
        /// </summary>
        public static string FormatTimeSpan(TimeSpan? timeSpan)
        {
            if (timeSpan == null)
            {
                return string.Empty;
            }
            bool isNegative = timeSpan.Value.TotalMinutes < 0;
            string result = timeSpan.Value.ToString(@"hh\:mm");
            return isNegative ? "-" + result : result;
        }

        /// <summary>
        /// timeSpan must be non-null, as .Value is read without a check; the grid handler checks
        /// for null before calling. In AM/PM mode 13:05 gives "01:05 PM" and 0:30 gives "12:30 AM";
        /// in 24-hour mode 13:05 gives "13:05". Both modes use absolute values, so a negative time
        /// loses its sign.
        /// </summary>
        public static string FormatTimeSpan(TimeSpan? timeSpan, bool use24HourFormat = false)
        {
            if (!use24HourFormat)
                return $"{(Math.Abs((int)timeSpan.Value.TotalHours) % 12 == 0 ? 12 : Math.Abs((int)timeSpan.Value.TotalHours) % 12):00}:{Math.Abs(timeSpan.Value.Minutes):00} {(Math.Abs((int)timeSpan.Value.TotalHours) >= 12 ? "PM" : "AM")}";

            return $"{Math.Abs((int)timeSpan.Value.TotalHours):00}:{Math.Abs(timeSpan.Value.Minutes):00}";
        }

        /// <summary>
        /// Keeps one employee at a time; the chosen name goes into the box, so dgSearch's
        /// empty-text check keeps the id.
        /// </summary>
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            var row = stbEmployee.ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            if (row != null)
            {
                if (row != null)
                {
                    _search.EmployeeIds.Clear();
                    _search.EmployeeIds.Add(row.Id);
                    stbEmployee.Text = row.Name;
                }
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // Stores the picked branch; the list is not refreshed until the next search.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }

        /// <summary>
        /// Saves the layout so the next opening restores it in createGrid.
        /// </summary>
        private void frmAttendanceShiftEmployee_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SaveLayoutToXml(gvTimeSheetShiftEmployeeList, this.Name);
        }

        private void stbShift_SelectClick(object sender, EventArgs e)
        {
            // Unlike employee and branch, picking a shift searches again at once, and only when a
            // shift is returned.
            _search.shift = (sender as WinButtonEdit).ShowEntitySelect<ShiftVO>(SearchKinds.ShiftDetail);
            if(_search.shift!=null)
            {
                dgSearch();
            }
        }

        private void gvTimeSheetShiftEmployeeList_DoubleClick(object sender, EventArgs e)
        {
            beginEdit();
        }

        /// <summary>
        /// Only the three fixed shift-time columns get new formats here; the log-in/log-out columns
        /// read cb24Hours.Checked as they are drawn, and RefreshData redraws both.
        /// </summary>
        private void cb24Hours_CheckedChanged(object sender, EventArgs e)
        {
            if(cb24Hours.Checked)
            {
                gvTimeSheetShiftEmployeeList.Columns["ShiftFromTime"].AddTimeFormat();
                gvTimeSheetShiftEmployeeList.Columns["ShiftToTime"].AddTimeFormat();
                gvTimeSheetShiftEmployeeList.Columns["ShiftEnd"].AddTimeFormat();
            }
            else
            {
                gvTimeSheetShiftEmployeeList.Columns["ShiftFromTime"].AddTimeFormat_AMPM();
                gvTimeSheetShiftEmployeeList.Columns["ShiftToTime"].AddTimeFormat_AMPM();
                gvTimeSheetShiftEmployeeList.Columns["ShiftEnd"].AddTimeFormat_AMPM();
            }
            gvTimeSheetShiftEmployeeList.RefreshData();

        }

        private void gvTimeSheetShiftEmployeeList_RowStyle(object sender, RowStyleEventArgs e)
        {
            if(e.RowHandle<0)
            {
                return;
            }
            var rowView = gvTimeSheetShiftEmployeeList.GetRow(e.RowHandle) as AttendanceShiftEmployeeVO;
            if (rowView != null)
            {
                // Rows with no shifts, whether ShiftList is null or empty, are painted light pink.
                if (rowView.ShiftList == null || rowView.ShiftList.Count == 0)
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }   
        }
    }
}
