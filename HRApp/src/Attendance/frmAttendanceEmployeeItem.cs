/*
 * Edits one attendance record for a year: it loads or creates the record, shows its employees, its
 * days and the focused day's time entries in three grids, and saves or deletes it through _fdm. On
 * load the grid columns are built first and then beginEdit binds the data; endEdit copies the
 * header text boxes back before each Persist. The single _attendanceEmployeeYear instance is the
 * state every handler reads and changes. Choosing a year, a department, weekly options or added
 * employees changes that record and then rebinds the grid that shows the changed list.
 */
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using System;
using System.Threading.Tasks;
using Data.VO.Accounts;
using System.Linq;
using Data.VO.HR;
using WinControls.XtraGrid;
using Data.VO.HR.Attendance;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using FDM.HR.Attendance;
using HRApp.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using System.Windows.Forms;

namespace HRApp.Attendance
{
    public partial class frmAttendanceEmployeeItem : AppFormBase
    {

        /// <summary>
        /// Replaced as a whole in beginEdit, so this empty instance only serves events that fire
        /// before Load has finished.
        /// </summary>
        private AttendanceEmployeeYearVO _attendanceEmployeeYear = new AttendanceEmployeeYearVO();
        AttendanceEmployeeFDM _fdm = new AttendanceEmployeeFDM();
        String msg = "";
        /// <summary>
        /// One editor shared by the LogIn and LogOut cells. It is configured in
        /// createGrid_AttendanceEmployeeTimes and handed to cells in
        /// gvAttendanceTimes_CustomRowCellEditForEditing rather than set as a column editor.
        /// </summary>
        RepositoryItemDateEdit repositoryItemDateTime = new RepositoryItemDateEdit();
        public frmAttendanceEmployeeItem() {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before beginEdit binds the data sources. Errors are caught and shown
        /// here, since this handler is async void.
        /// </summary>
        private async void frmAttendanceEmployeeItem_Load(object sender, EventArgs e) {
            try {
                createEmployeeGrid();
                createGrid_AttendanceEmployeeDays();
                createGrid_AttendanceEmployeeTimes();
                await beginEdit();
                Text = HelperName.AttendanceEmployeeItem;
            } catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name. Save and SaveMulti differ only in the flag passed
        /// to Persist. Both close the form only after a successful save; if anything throws, the
        /// form stays open with its edits.
        /// </summary>
        private async void tsAttendanceEmployeeItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            switch (e.ClickedItem.Name) {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    try {
                        // Must run before Persist so the text-box values reach the record; it
                        // throws if tbNumber does not parse as an int, which the catch below
                        // reports.
                        endEdit();
                        msg = await _fdm.Persist(_attendanceEmployeeYear, false);
                        AppHelper.ShowMessage(this, msg);
                        Close();
                    } catch (Exception ex) {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnSaveMulti":
                    try {
                        endEdit();
                        msg = await _fdm.Persist(_attendanceEmployeeYear, true);
                        AppHelper.ShowMessage(this, msg);
                        Close();
                    } catch (Exception ex) {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try {
                        // Unlike the save cases, the form stays open after a delete.
                        msg = await _fdm.Delete(_attendanceEmployeeYear);
                        AppHelper.ShowMessage(this, msg);
                    } catch (Exception ex) {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnPrint":
                    // Printing here only publishes the record through the shared static
                    // currentObj.
                    AppFormBase.currentObj = _attendanceEmployeeYear;
                    break;
            }
        }

        /// <summary>
        /// Binds through nested paths, so each row is an AttendanceEmployeeVO whose Employee
        /// supplies the ID and name. The grid is read-only, with a filter row.
        /// </summary>
        private void createEmployeeGrid() {
            byte col = 0;
            var column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "Employee.EmployeeID",
                FieldName = "Employee.EmployeeID",
                Caption = HelperName.EmployeeID,
            };
            gvEmpoyeeIndex.Columns.Add(column);
            column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "Employee.Name",
                FieldName = "Employee.Name",
                Caption = HelperName.Name,
            };
            gvEmpoyeeIndex.Columns.Add(column);
            gvEmpoyeeIndex.OptionsBehavior.Editable = false;
            gvEmpoyeeIndex.OptionsView.ShowAutoFilterRow = true;
        }

        private void createGrid_AttendanceEmployeeDays() {
            // Date, month and day-of-week come from the record and cannot be edited; only Kind is
            // editable.
            byte col = 1;
            var column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "AttendanceEmployeeDate",
                FieldName = "AttendanceEmployeeDate",
                Caption = HelperName.Date,
            };
            column.AddDateFormat();
            column.OptionsColumn.AllowEdit = false;
            gvAttendanceDays.Columns.Add(column);
            column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "AttendanceDay.MonthNumber",
                FieldName = "AttendanceDay.MonthNumber",
                Caption = HelperName.Month,
            };
            column.OptionsColumn.AllowEdit = false;
            column.Width = 20;
            gvAttendanceDays.Columns.Add(column);
            column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "AttendanceDay.DayOfWeek",
                FieldName = "AttendanceDay.DayOfWeek",
                Caption = HelperName.Name

            };
            column.OptionsColumn.AllowEdit = false;
            gvAttendanceDays.Columns.Add(column);
            column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "Kind",
                FieldName = "Kind",
                Caption = HelperName.Type,
            };
            gvAttendanceDays.Columns.Add(column);
        }

        private void createGrid_AttendanceEmployeeTimes() {
            byte col = 1;
            var column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "LogIn",
                FieldName = "LogIn",
                Caption = HelperName.LogIn,
            };
            column.AddTimeFormat();
            gvAttendanceTimes.Columns.Add(column);
            column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "LogOut",
                FieldName = "LogOut",
                Caption = HelperName.LogOut,
            };
            column.AddTimeFormat();
            gvAttendanceTimes.Columns.Add(column);
            var repositoryItemLookUpEdit = new WinRepositoryItemLookUpEdit();
            // LogType is edited through a lookup filled from the LogTypes enum values.
            repositoryItemLookUpEdit.DataSourceEnum(typeof(AttendanceEmployeeTimeVO.LogTypes));
            column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "LogType",
                FieldName = "LogType",
                Caption = HelperName.Type,
                ColumnEdit = repositoryItemLookUpEdit
            };
            gvAttendanceTimes.Columns.Add(column);
            column = new DevExpress.XtraGrid.Columns.GridColumn {
                VisibleIndex = col++,
                Name = "Note",
                FieldName = "Note",
                Caption = HelperName.Note,
            };
            gvAttendanceTimes.Columns.Add(column);
            // Display format and edit mask both use AppHelper.FormatTime, so the cell shows and
            // accepts only the time part while CalendarTimeEditing allows picking it.
            repositoryItemDateTime.CalendarTimeEditing = DefaultBoolean.True;
            repositoryItemDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateTime.DisplayFormat.FormatString = AppHelper.FormatTime;
            repositoryItemDateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            repositoryItemDateTime.Mask.EditMask = AppHelper.FormatTime;
            repositoryItemDateTime.AddKeyDown();
        }

        /// <summary>
        /// A null list is replaced by an empty one stored on the record, so later additions from
        /// addEmployeeTOAttendance land in the list the grid is bound to.
        /// </summary>
        private void refreshEmployeeGrid() {
            if (_attendanceEmployeeYear.AttendanceEmployees == null) _attendanceEmployeeYear.AttendanceEmployees = new List<AttendanceEmployeeVO>();
            gcEmpoyeeIndex.DataSource = _attendanceEmployeeYear.AttendanceEmployees;
            gvEmpoyeeIndex.RefreshData();
        }

        private void refreshAttendanceDaysGrid() {
            // No null guard here; a null day list just leaves the grid empty.
            gcAttendanceDays.DataSource = _attendanceEmployeeYear.AttendanceEmployeeDays;
            gvAttendanceDays.RefreshData();
        }

        /// <summary>
        /// Rebinds the time grid to the focused day's own list, so edits go straight into that day.
        /// With no focused row, select is null and the grid is cleared. sender and e are not used,
        /// which lets btnOptions_Click call this with nulls.
        /// </summary>
        private void gvAttendanceDays_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            var select = gvAttendanceDays.GetRow(gvAttendanceDays.FocusedRowHandle) as AttendanceEmployeeDayVO;
            gcAttendanceTimes.DataSource = select?.AttendanceEmployeeTimes;
            gvAttendanceTimes.RefreshData();
        }
        async Task beginEdit() {
            // A Guid in currentObj opens that stored record; any other value, including null,
            // starts a new one.
            if (currentObj is Guid) {
                Guid id = (Guid)currentObj;
                _attendanceEmployeeYear = await _fdm.GetAttendanceEmployeeYear(id);
            } else {
                _attendanceEmployeeYear = await _fdm.GetNewAttendanceEmployeeYear();
            }
            tbCode.Text = _attendanceEmployeeYear.Code;
            // The year and department may be unset, so their names are read with null-conditional
            // access.
            stbAttendanceYear.Text = _attendanceEmployeeYear.AttendanceYear?.Name;
            stbDepartment.Text = _attendanceEmployeeYear.Department?.Name;
            tbNumber.Text = Convert.ToString(_attendanceEmployeeYear.Number);
            refreshEmployeeGrid();
            refreshAttendanceDaysGrid();
        }

        void endEdit() {
            // Clearing a selector's text drops the reference. Otherwise the object chosen earlier
            // in the select handlers stays on the record.
            if (string.IsNullOrEmpty(stbAttendanceYear.Text)) {
                _attendanceEmployeeYear.AttendanceYear = null;
            }
            if (string.IsNullOrEmpty(stbDepartment.Text)) {
                _attendanceEmployeeYear.Department = null;
            }
            _attendanceEmployeeYear.Code = (tbCode.Text);
            // Convert.ToInt32 throws FormatException on non-numeric or empty text; tbNumber is
            // read-only and filled from Number in beginEdit, so it normally parses.
            _attendanceEmployeeYear.Number = Convert.ToInt32(tbNumber.Text);
        }

        private async void stbAttendanceYear_SelectClick(object sender, EventArgs e) {
            try {
            var o = sender as WinControls.WinButtonEdit;
            // The selection result always overwrites AttendanceYear; a null result leaves the year
            // cleared and the days are not rebuilt.
            _attendanceEmployeeYear.AttendanceYear = o.ShowEntitySelect(SearchKinds.AttendanceYear) as AttendanceYearVO;
            if (_attendanceEmployeeYear.AttendanceYear != null) {
                // The days are rebuilt on the record before the day grid is rebound. The times
                // grid keeps its old binding until the focused day changes.
                await _fdm.CreateAttendanceEmployeeDay(_attendanceEmployeeYear);
                refreshAttendanceDaysGrid();
            }
            } catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void stbDepartment_SelectClick(object sender, EventArgs e) {
            var o = sender as WinControls.WinButtonEdit;
            // Like the year handler, the result always overwrites Department. Only a non-null
            // department loads its employees and adds them through addEmployeeTOAttendance.
            _attendanceEmployeeYear.Department = o.ShowEntitySelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Department, Data.VO.Accounts.AccountVO.NodeTypes.None) as HRDictionaryVO;
            if (_attendanceEmployeeYear.Department != null) {
               var employees = await _fdm.GetEmployeeByDepartment(_attendanceEmployeeYear.Department.Id);
                addEmployeeTOAttendance(ref _attendanceEmployeeYear, employees);
            }
        }
        /// <summary>
        /// The field is passed by ref so the _fdm method can replace the record itself.
        /// refreshEmployeeGrid then rebinds to whatever list the record holds.
        /// </summary>
        private void addEmployeeTOAttendance(ref AttendanceEmployeeYearVO attendanceEmployeeYear, IList<EmployeeVO> employees) {
            _fdm.addEmployeeTOAttendance(ref attendanceEmployeeYear, employees);
            refreshEmployeeGrid();
        }
        private void btnAddEmployee_Click(object sender, EventArgs e) {
            // MultiSelect is set on the class, not the instance. The chosen items are read from
            // AppHelper.ObjectList after the dialog closes, and each item that is not an
            // EmployeeVO becomes null through the as cast.
            var frm = new frmServerSelect(SearchKinds.Employee);
            frmServerSelect.MultiSelect = true;
            frm.ShowDialog();
            var emps = AppHelper.ObjectList.Select(o => o as EmployeeVO).ToList();
            addEmployeeTOAttendance(ref _attendanceEmployeeYear, emps);
        }

        private void gvAttendanceTimes_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
            // Matches by column Name against property names, which works because
            // createGrid_AttendanceEmployeeTimes names these columns after their fields.
            if (e.Column.Name.Equals(nameof(AttendanceEmployeeTimeVO.LogIn)) || e.Column.Name.Equals(nameof(AttendanceEmployeeTimeVO.LogOut))) {
                e.RepositoryItem = repositoryItemDateTime;
            }
        }

        private void btnAddTime_Click(object sender, EventArgs e) {
            // day is null when no day row is focused, and it is passed on unchanged.
            var day = gvAttendanceDays.GetRow(gvAttendanceDays.FocusedRowHandle) as AttendanceEmployeeDayVO;
            HRHelper.AddAttendanceEmployeeTime(ref gvAttendanceTimes, day);
        }

        private void btnDeleteTime_Click(object sender, EventArgs e) {
            HRHelper.RemoveAttendanceEmployeeTime(ref gvAttendanceTimes);
        }

        private void btnDeleteEmployee_Click(object sender, EventArgs e) {
            HRHelper.RemoveEmployee(ref gvEmpoyeeIndex);
        }

        private void btnOptions_Click(object sender, EventArgs e) {
            // The dialog's chosen days and its date range are applied to every employee-day list
            // on the record.
            frmAttendanceOption frm = ShowUsingFormDialog<frmAttendanceOption>(null);
            IList<AttendanceDayVO> attendanceDays = frm.attendanceDays;
            _fdm.SetEmployeeAttendanceDays(ref _attendanceEmployeeYear, attendanceDays, frm._fromDate, frm._toDate);
            refreshAttendanceDaysGrid();
            // Called directly because rebinding the day grid may leave the focused row unchanged
            // and not raise FocusedRowChanged, which would leave the times grid on a stale list.
            gvAttendanceDays_FocusedRowChanged(null, null);
        }
    }
}
