/*
 * Loads one employee's working days for a date range into an editable grid, lets the user tick
 * attended days and adjust log-in and log-out times, and saves the ticked rows as timesheet
 * entries. Choosing an employee or changing either date calls beginEdit, which fetches the days
 * through _fdm and rebuilds the grid's list of TimeSheetCaptureVO. Save calls endEdit, which
 * groups the ticked rows by date into TimeSheetEmployeeVO records with logs, then passes them to
 * _fdm.Persist. _employee is the state shared by selection, loading and saving. The grid layout is
 * restored when the columns are built and saved again on closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.BaseForm;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR;
using FDM.HR.Attendance;
using WinControls;
using WinControls.DevExpressControls;

namespace HRApp.Attendance
{
    public partial class frmMultipleAttendancy : AppFormBase
    {
        /// <summary>
        /// Starts as an empty EmployeeVO rather than null, so beginEdit loads nothing until an
        /// employee with a non-empty Id is chosen.
        /// </summary>
        private EmployeeVO _employee = new EmployeeVO();
        /// <summary>
        /// The same instance serves both loading working days and persisting the captured
        /// timesheets.
        /// </summary>
        private TimeSheetEmployeeFDM _fdm = new TimeSheetEmployeeFDM();
        /// <summary>
        /// One editor instance is shared by the log-in and log-out columns and is configured in
        /// createGrid.
        /// </summary>
        private RepositoryItemTimeSpanEdit repositoryItemTimeSpanEdit = new RepositoryItemTimeSpanEdit();
        public frmMultipleAttendancy()
        {
            InitializeComponent();
        }

        private void frmMultipleAttendancy_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                // Setting dtFrom and dtToDate raises dtFrom_EditValueChanged, so beginEdit runs
                // during load but returns early while no employee is chosen. The default range is
                // the last seven days, so a load on the 10th covers the 3rd through the 10th.
                dtCapturingDate.DateTime = DateTime.Now.Date;
                dtFrom.DateTime = DateTime.Now.AddDays(-7).Date;
                dtToDate.DateTime = DateTime.Now.Date;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void createGrid()
        {
            // بريمج الساعات والدقائق
            repositoryItemTimeSpanEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The display format and the edit mask both use AppHelper.FormatTime, so a value looks
            // the same while it is shown and while it is edited.
            repositoryItemTimeSpanEdit.DisplayFormat.FormatString = AppHelper.FormatTime;
            repositoryItemTimeSpanEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeSpanEdit.Mask.EditMask = AppHelper.FormatTime;
            repositoryItemTimeSpanEdit.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeSpanEdit.AddKeyDown();
            repositoryItemTimeSpanEdit.ParseEditValue += RepositoryItemDateTime_ParseEditValue;

            // Starting at 1 gives the eight columns visible indexes 1 to 8 in the order they are
            // added.
            byte index = 1;
            GridColumn colAttendance = new GridColumn();
            colAttendance.VisibleIndex = index++;
            colAttendance.Name = "Attendance";
            colAttendance.FieldName = "Attendance";
            colAttendance.Caption = HelperName.Attendance;
            gvTimeSheetEmployee.Columns.Add(colAttendance);

            GridColumn colAttendanceDate = new GridColumn();
            colAttendanceDate.VisibleIndex = index++;
            colAttendanceDate.Name = "AttendanceDate";
            colAttendanceDate.FieldName = "AttendanceDate";
            colAttendanceDate.Caption = HelperName.AttendanceDate;
            gvTimeSheetEmployee.Columns.Add(colAttendanceDate);

            GridColumn colDayOfWeek = new GridColumn();
            colDayOfWeek.VisibleIndex = index++;
            colDayOfWeek.Name = "DayOfWeek";
            colDayOfWeek.FieldName = "DayOfWeek";
            colDayOfWeek.Caption = HelperName.DayName;
            gvTimeSheetEmployee.Columns.Add(colDayOfWeek);

            GridColumn colKind = new GridColumn();
            colKind.VisibleIndex = index++;
            colKind.Name = "Kind";
            colKind.FieldName = "Kind";
            colKind.Caption = HelperName.Kind;
            gvTimeSheetEmployee.Columns.Add(colKind);

            GridColumn colTimeLogIn = new GridColumn();
            colTimeLogIn.VisibleIndex = index++;
            colTimeLogIn.Name = "TimeLogIn";
            colTimeLogIn.FieldName = "TimeLogIn";
            colTimeLogIn.Caption = HelperName.LogIn;
            colTimeLogIn.ColumnEdit = repositoryItemTimeSpanEdit;
            colTimeLogIn.AddTimeFormat();
            gvTimeSheetEmployee.Columns.Add(colTimeLogIn);

            GridColumn colTimeLogOut = new GridColumn();
            colTimeLogOut.VisibleIndex = index++;
            colTimeLogOut.Name = "TimeLogOut";
            colTimeLogOut.FieldName = "TimeLogOut";
            colTimeLogOut.Caption = HelperName.LogOut;
            colTimeLogOut.ColumnEdit = repositoryItemTimeSpanEdit;
            colTimeLogOut.AddTimeFormat();
            gvTimeSheetEmployee.Columns.Add(colTimeLogOut);

            GridColumn colLate = new GridColumn();
            colLate.VisibleIndex = index++;
            colLate.Name = "Late";
            colLate.FieldName = "Late";
            colLate.Caption = HelperName.Late;
            gvTimeSheetEmployee.Columns.Add(colLate);

            GridColumn colOvertime = new GridColumn();
            colOvertime.VisibleIndex = index++;
            colOvertime.Name = "Overtime";
            colOvertime.FieldName = "Overtime";
            colOvertime.Caption = HelperName.Overtime;
            gvTimeSheetEmployee.Columns.Add(colOvertime);

            // Runs after every column has been added, so a saved layout can match columns by name
            // and override this order and these widths.
            AppHelper.RestoreLayoutFromXml(gvTimeSheetEmployee, this.Name);
        }

        private void RepositoryItemDateTime_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
        }

        /// <summary>
        /// Declared without override, so it runs only when called through a frmMultipleAttendancy
        /// reference and opens the form through the base class's OpenForm.
        /// </summary>
        public void Show()
        {
            base.OpenForm(this, true);
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // A cancelled selection keeps the employee already chosen, with his rows and name.
            var employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            if (employee == null) { stbEmployee.Text = _employee?.Name; return; }
            // A newly chosen employee replaces the previous one and immediately reloads the grid.
            _employee = employee;
            beginEdit();
        }

        /// <summary>
        /// Rebuilds the grid list from scratch on every call, so changing a date or the employee
        /// discards any unsaved ticks and time edits. Failures are shown in a message instead of
        /// escaping the async void method.
        /// </summary>
        private async void beginEdit()
        {
            try
            {
                if (_employee == null || _employee.Id == Guid.Empty) return;

                var employeeAttendancy = await _fdm.GetWorkingDaysByDates(_employee, dtFrom.DateTime, dtToDate.DateTime);
                var data = new List<TimeSheetCaptureVO>();
                foreach (var item in employeeAttendancy)
                {
                    TimeSheetCaptureVO vo = new TimeSheetCaptureVO();
                    // Only the time of day is kept, because the day itself comes from
                    // AttendanceDate.
                    vo.TimeLogIn = item.LogIn.TimeOfDay;
                    vo.TimeLogOut = item.LogOut.TimeOfDay;
                    vo.AttendanceDate = item.AttendanceEmployeeDay.AttendanceEmployeeDate;
                    vo.Kind = item.AttendanceEmployeeDay.Kind;
                    vo.DayOfWeek = item.AttendanceEmployeeDay.AttendanceDay.DayOfWeek;
                    data.Add(vo);
                }
                // The count equals the number of rows loaded; for example, eight returned days
                // show 8.
                tbDaysCount.Text = data.Count.ToString();
                gcTimeSheetEmployee.DataSource = data;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void tsMultipleAttendancy_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolstrip items are dispatched by Name, and any name other than these two is
            // ignored.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    try
                    {
                        // endEdit throws when the grid is empty, and the catch below shows that
                        // message.
                        IList<TimeSheetEmployeeVO> collection = endEdit();
                        AppHelper.ShowMessage(await _fdm.Persist(collection));
                        // Clears the grid and the employee text after saving, but _employee is
                        // kept, so a later date change reloads the same employee.
                        gcTimeSheetEmployee.DataSource = null;
                        stbEmployee.Text = "";
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
            }
        }

        private IList<TimeSheetEmployeeVO> endEdit()
        {
            // Runs before CloseEditor, so an empty grid is rejected without committing anything.
            if (gvTimeSheetEmployee.RowCount == 0) throw new Exception("There is no data to be saved");
            // Commits the cell that is still being edited, so the last typed time reaches the
            // bound list before it is read.
            gvTimeSheetEmployee.CloseEditor();
            IList<TimeSheetCaptureVO> data = gvTimeSheetEmployee.DataSource as IList<TimeSheetCaptureVO>;

            IList<TimeSheetEmployeeVO> timeSheetEmployees = new List<TimeSheetEmployeeVO>();

            // Only ticked rows are used, grouped by date. Two ticked rows on the same date produce
            // one TimeSheetEmployeeVO with two logs. If nothing is ticked, an empty list is
            // returned instead of an exception.
            foreach (var attendance in data.Where(x => x.Attendance == true).GroupBy(x => x.AttendanceDate))
            {
                TimeSheetEmployeeVO timeSheetEmployee = new TimeSheetEmployeeVO();
                timeSheetEmployee.AttendanceDate = attendance.Key;
                timeSheetEmployee.Employee = _employee;
                timeSheetEmployee.TimeSheetEmployeeLogs = new List<TimeSheetEmployeeLogVO>();
                foreach (var timeSheet in attendance)
                {
                    TimeSheetEmployeeLogVO timeSheetEmployeeLog = new TimeSheetEmployeeLogVO();
                    timeSheetEmployeeLog.TimeLogIn = timeSheet.TimeLogIn;
                    timeSheetEmployeeLog.TimeLogOut = timeSheet.TimeLogOut;
                    // Every log built here is marked as a new entry.
                    timeSheetEmployeeLog.EntryType = TimeSheetEmployeeLogVO.EntryTypes.New;

                    timeSheetEmployee.TimeSheetEmployeeLogs.Add(timeSheetEmployeeLog);
                }

                timeSheetEmployees.Add(timeSheetEmployee);
            }

            return timeSheetEmployees;
        }

        private void gvTimeSheetEmployee_ShownEditor(object sender, EventArgs e)
        {
            // Selects the whole cell text when an editor opens, so typing replaces the value
            // instead of appending to it.
            GridView view = sender as GridView;
            if (view != null && view.ActiveEditor != null)
            {
                view.ActiveEditor.SelectAll();
            }
        }

        /// <summary>
        /// Both date pickers share this handler, so changing either end of the range reloads the
        /// grid.
        /// </summary>
        private void dtFrom_EditValueChanged(object sender, EventArgs e)
        {
            beginEdit();
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            if (gvTimeSheetEmployee.RowCount == 0) return;

            IList<TimeSheetCaptureVO> data = gcTimeSheetEmployee.DataSource as IList<TimeSheetCaptureVO>;

            foreach (TimeSheetCaptureVO item in data)
            {
                if (item != null)
                    item.Attendance = true;
            }
            // A plain List raises no change notifications, so the list is reassigned and the data
            // refreshed to make the grid show the new ticks.
            gcTimeSheetEmployee.DataSource = data;
            this.gvTimeSheetEmployee.RefreshData();
        }

        private void frmMultipleAttendancy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with RestoreLayoutFromXml in createGrid, and both are keyed by the form's
            // Name.
            AppHelper.SaveLayoutToXml(gvTimeSheetEmployee, this.Name);
        }
    }
}
