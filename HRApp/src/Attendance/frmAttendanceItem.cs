/*
 * Edits one attendance-year record: header fields, a grid of its days, and a second grid with the
 * login/logout times of whichever day is focused. On load the form builds both grids' columns,
 * then beginEdit fetches an existing year (when currentObj holds a Guid) or a new one from the FDM
 * and copies it into the controls. All handlers share the single _attendanceYear object: changing
 * the year or applying the weekly dialog asks the FDM to rebuild its days and rebinds the grid,
 * and saving first copies the controls back through endEdit. The times grid is always bound to the
 * focused day's AttendanceTimes collection.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO;
using Data.VO.HR.Attendance;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FDM.HR.Attendance;
using HRApp.Common;
using System;
using System.Threading.Tasks;

namespace HRApp.Attendance
{
    public partial class frmAttendanceItem : AppFormBase
    {
        /// <summary>
        /// Replaced wholesale by beginEdit and passed by ref to GetAttendanceYearDays and
        /// SetAttendanceDays, which is why the days grid is rebound after each of those calls.
        /// </summary>
        AttendanceYearVO _attendanceYear = new AttendanceYearVO();
        AttendanceYearFDM _fdm = new AttendanceYearFDM();
        string msg = "";
        /// <summary>
        /// Swapped in as the LogIn and LogOut cell editor only while a cell is being edited; it is
        /// configured in createGrid_AttendanceTimes.
        /// </summary>
        private readonly RepositoryItemDateEdit repositoryItemDateTime = new RepositoryItemDateEdit();
        private readonly WinControls.XtraGrid.WinRepositoryItemLookUpEdit winRepositoryItemLookUpEdit = new WinControls.XtraGrid.WinRepositoryItemLookUpEdit();
        public frmAttendanceItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grids are built before beginEdit binds data, so the columns already exist when the
        /// days list arrives; since this is async void, failures from the awaited load are caught
        /// here and shown instead of escaping.
        /// </summary>
        private async void frmAttendanceItem_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid_AttendanceDays();
                createGrid_AttendanceTimes();
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void createGrid_AttendanceDays()
        {
            // Starts at 1 and increments per column, so columns show in the order they are added:
            // Date, Month, Name, Kind.
            byte visibleIndex = 1;
            GridColumn Column = new GridColumn();
            Column.VisibleIndex = visibleIndex++;
            Column.Name = "AttendanceDate";
            Column.FieldName = "AttendanceDate";
            Column.Caption = HelperName.Date;
            Column.AddDateFormat();
            Column.OptionsColumn.AllowEdit = false;
            gvAttendanceDays.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = visibleIndex++;
            Column.Name = "MonthNumber";
            Column.FieldName = "MonthNumber";
            Column.Caption = HelperName.Month;
            Column.OptionsColumn.AllowEdit = false;
            gvAttendanceDays.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = visibleIndex++;
            Column.Name = "Name";
            Column.FieldName = "Name";
            Column.Caption = HelperName.Name;
            Column.OptionsColumn.AllowEdit = false;
            gvAttendanceDays.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = visibleIndex++;
            Column.Name = "Kind";
            Column.FieldName = "Kind";
            Column.Caption = HelperName.Type;
            gvAttendanceDays.Columns.Add(Column);

            gvAttendanceDays.SetColumnsReadOnly();
        }
        private void createGrid_AttendanceTimes()
        {
            byte visibleIndex = 1;
            GridColumn Column = new GridColumn();
            Column.VisibleIndex = visibleIndex++;
            Column.Name = "LogIn";
            Column.FieldName = "LogIn";
            Column.Caption = HelperName.LogIn;
            Column.AddTimeFormat();
            gvAttendanceTimes.Columns.Add(Column);

            Column = new GridColumn();
            Column.VisibleIndex = visibleIndex++;
            Column.Name = "LogOut";
            Column.FieldName = "LogOut";
            Column.Caption = HelperName.LogOut;
            Column.AddTimeFormat();
            gvAttendanceTimes.Columns.Add(Column);

            // The LogType lookup offers the values of the LogTypes enum.
            winRepositoryItemLookUpEdit.DataSourceEnum(typeof(AttendanceEmployeeTimeVO.LogTypes));
            Column = new GridColumn();
            Column.VisibleIndex = visibleIndex++;
            Column.Name = "LogType";
            Column.FieldName = "LogType";
            Column.Caption = HelperName.Type;
            Column.ColumnEdit = winRepositoryItemLookUpEdit;
            gvAttendanceTimes.Columns.Add(Column);


            // Time editing is enabled in the calendar popup, and the display format and edit mask
            // share AppHelper.FormatTime so typed and shown values use the same pattern.
            repositoryItemDateTime.CalendarTimeEditing = DefaultBoolean.True;
            repositoryItemDateTime.DisplayFormat.FormatType = FormatType.DateTime;
            repositoryItemDateTime.DisplayFormat.FormatString = AppHelper.FormatTime;
            repositoryItemDateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            repositoryItemDateTime.Mask.EditMask = AppHelper.FormatTime;
            repositoryItemDateTime.AddKeyDown();

            gvAttendanceTimes.SetColumnsReadOnly();
        }
        /// <summary>
        /// Dispatches on the clicked item's Name; names not listed here do nothing.
        /// </summary>
        private async void tsAttendanceItem_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    try
                    {
                        // Must run before Persist so the header text and any open cell edit are in
                        // _attendanceYear; on success the form closes, on failure it stays open
                        // with the exception shown.
                        endEdit();
                        msg = await _fdm.Persist(_attendanceYear);
                        AppHelper.ShowMessage(this, msg);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // Unlike save, delete leaves the form open after the message.
                        msg = await _fdm.Delete(_attendanceYear);
                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Printing here only hands the year object over through currentObj.
                    currentObj = _attendanceYear;
                    break;
            }
        }
        private void endEdit()
        {
            _attendanceYear.Code = tbCode.Text;
            _attendanceYear.EnglishName = tbEnglishName.Text;
            _attendanceYear.LocalName = tbLocalName.Text;
            _attendanceYear.Note = tbNote.Text;
            // The designer limits tbYear to 2019 through 2100, so the decimal converts to an int
            // without overflow.
            _attendanceYear.Year = Convert.ToInt32(tbYear.Value);
            gvAttendanceTimes.CloseEditor();
            gvAttendanceDays.CloseEditor();
        }
        private async Task beginEdit()
        {
            // A Guid means an existing year is opened; any other value, including null, starts a
            // new one.
            if (currentObj is Guid)
            {
                Guid guid = (Guid)currentObj;
                _attendanceYear = await _fdm.GetAttendanceYear(guid);
            }
            else
            {
                _attendanceYear = await _fdm.GetNewAttendanceYear();
            }
            // Assigning the value raises ValueChanged, but that handler returns early unless the
            // control has focus.
            tbYear.Value = _attendanceYear.Year;
            tbCode.Text = _attendanceYear.Code;
            tbEnglishName.Text = _attendanceYear.EnglishName;
            tbLocalName.Text = _attendanceYear.LocalName;
            tbNote.Text = _attendanceYear.Note;


            refreshAttendanceDaysGrid();


        }
        private void refreshAttendanceDaysGrid()
        {
            // DataSource is reassigned rather than just refreshed because the days list object may
            // have been replaced.
            gcAttendanceDays.DataSource = _attendanceYear.AttendanceDays;
            gvAttendanceDays.RefreshData();
        }
        private void tbYear_ValueChanged(object sender, EventArgs e)
        {
            // Only changes made while the user is in the control rebuild the days; for example
            // stepping 2019 to 2020 sets Year to 2020 and asks the FDM to regenerate that year's
            // days.
            if (!tbYear.Focused) { return; }
            _attendanceYear.Year = Convert.ToInt32(tbYear.Value);
            _fdm.GetAttendanceYearDays(ref _attendanceYear);
            refreshAttendanceDaysGrid();
        }

        private void gvAttendanceDays_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // GetRow returns null when no valid row is focused, such as on an empty list, and the
            // times grid is then bound to null and shows nothing.
            AttendanceDayVO att = (AttendanceDayVO)gvAttendanceDays.GetRow(gvAttendanceDays.FocusedRowHandle);
            gcAttendanceTimes.DataSource = att?.AttendanceTimes;
            gvAttendanceTimes.RefreshData();
        }

        private void gvAttendanceTimes_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // LogType is left alone here so it keeps the lookup set through ColumnEdit.
            if (e.Column.Name.Equals("LogIn") || e.Column.Name.Equals("LogOut"))
            {
                e.RepositoryItem = repositoryItemDateTime;
            }
        }

        private void btnAddTime_Click(object sender, EventArgs e)
        {
            // att may be null when no day is focused; it is passed to HRHelper as is.
            AttendanceDayVO att = (AttendanceDayVO)gvAttendanceDays.GetRow(gvAttendanceDays.FocusedRowHandle);
            HRHelper.AddAttendanceTime(ref gvAttendanceTimes, att);
        }

        private void btnDeleteTime_Click(object sender, EventArgs e)
        {
            HRHelper.RemoveAttendanceTime(ref gvAttendanceTimes);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // After the dialog closes, its attendanceDays list and _fromDate/_toDate range are
            // handed to SetAttendanceDays to fill the year's days.
            frmAttendanceOption option = ShowUsingFormDialog<frmAttendanceOption>(null);
            var list = option.attendanceDays;
            _fdm.SetAttendanceDays(ref _attendanceYear, list, option._fromDate, option._toDate);
            refreshAttendanceDaysGrid();
            // Called by hand with null arguments, which the handler ignores, because the focused
            // row may not change even though the days list was rebound, so the times grid would
            // otherwise show the old day's times.
            gvAttendanceDays_FocusedRowChanged(null, null);
        }
    }
}
