/*
 * Edits one time-sheet record: its header fields (code, note, attendance and capturing dates,
 * employee, project) and its list of clock-in/clock-out log rows in a grid. On load the grid
 * columns are built first, then beginEdit fetches, adopts or creates the record from
 * AppFormBase.currentObj, fills the controls and binds the grid straight to the record's own log
 * list, so adding or removing rows changes that list. Before Save, endEdit copies the header
 * controls back and commits any open cell edit, and the record is then persisted through _fdm. The
 * grid handlers add a row clocked in now, fill an empty clock-out, mark hand-edited times as
 * manual, total the hours and lock rows tied to a SalaryOnceOff.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Attendance;
using WinControls;

namespace HRApp.Attendance
{
    public partial class frmTimeSheetEmployeeItem : AppFormBase
    {

        /// <summary>
        /// The record being edited; beginEdit replaces it when currentObj holds a Guid or a record,
        /// and otherwise fills this same instance as a new one.
        /// </summary>
        private TimeSheetEmployeeVO _timeSheetEmployee = new();
        private readonly TimeSheetEmployeeFDM _fdm = new();
        /// <summary>
        /// Holds the message returned by the last Persist or Delete call so it can be shown to the
        /// user.
        /// </summary>
        string msg = "";
        /// <summary>
        /// A single time editor shared by the clock-in, clock-out and hours columns;
        /// createGrid_TimesheetEmployeeLogs configures it before any column uses it.
        /// </summary>
        RepositoryItemTimeSpanEdit repositoryItemTimeSpanEdit = new();

        public frmTimeSheetEmployeeItem()
        {

            InitializeComponent();
        }

        private async void frmTimeSheetEmployeeItem_Load(object sender, EventArgs e)
        {
            // The handler is async void, so this try/catch is what keeps a failed load from
            // escaping; the error is shown and the form stays open.
            try
            {
                // Columns are added before beginEdit binds the data source.
                createGrid_TimesheetEmployeeLogs();
                await beginEdit();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        #region createGrid

        void createGrid_TimesheetEmployeeLogs()
        {
            //timeEdit
            repositoryItemTimeSpanEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The same AppHelper.FormatTime string serves as both display format and edit mask, so
            // a time is typed in the same shape it is shown.
            repositoryItemTimeSpanEdit.DisplayFormat.FormatString = AppHelper.FormatTime;
            repositoryItemTimeSpanEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            repositoryItemTimeSpanEdit.Mask.EditMask = AppHelper.FormatTime;
            repositoryItemTimeSpanEdit.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTimeSpanEdit.AddKeyDown();
            repositoryItemTimeSpanEdit.ParseEditValue += RepositoryItemDateTime_ParseEditValue;

            // Each column takes the next position: TimeLogIn 1, TimeLogOut 2, Hours 3, Note 4,
            // EntryType 5, AttendanceMachine 6.
            var index = 1;

            //TimeLogIn
            GridColumn colTimeLogIn = new();
            colTimeLogIn.VisibleIndex = index++;

            // The handlers below match columns by Name, not FieldName, so renaming TimeLogIn or
            // TimeLogOut here turns off their auto-fill and manual marking.
            colTimeLogIn.Name = "TimeLogIn";
            colTimeLogIn.FieldName = "TimeLogIn";
            colTimeLogIn.Caption = HelperName.LogIn;
            colTimeLogIn.AddTimeFormat();
            colTimeLogIn.ColumnEdit = repositoryItemTimeSpanEdit;
            // The footer under clock-in shows how many log rows the view holds.
            colTimeLogIn.AddFooterSummary(SummaryItemType.Count, ref gvTimeSheetEmployeeLog, "Count");

            gvTimeSheetEmployeeLog.Columns.Add(colTimeLogIn);

            //TimeLogOut
            GridColumn colTimeLogOut = new();
            colTimeLogOut.VisibleIndex = index++;

            colTimeLogOut.Name = "TimeLogOut";
            colTimeLogOut.FieldName = "TimeLogOut";
            colTimeLogOut.Caption = HelperName.LogOut;
            colTimeLogOut.ColumnEdit = repositoryItemTimeSpanEdit;
            colTimeLogOut.AddTimeFormat();


            gvTimeSheetEmployeeLog.Columns.Add(colTimeLogOut);

            //Hours
            GridColumn colHours = new();
            colHours.VisibleIndex = index++;

            colHours.Name = "Hours";
            colHours.FieldName = "Hours";
            colHours.Caption = HelperName.Hours;
            colHours.ColumnEdit = repositoryItemTimeSpanEdit;
            colHours.AddTimeFormat();
            // A custom footer: its value comes from gvTimeSheetEmployeeLog_CustomSummaryCalculate.
            colHours.AddFooterSummary(SummaryItemType.Custom, ref gvTimeSheetEmployeeLog, null);
            gvTimeSheetEmployeeLog.Columns.Add(colHours);


            //Note
            GridColumn colNote = new();
            colNote.VisibleIndex = index++;

            colNote.Name = "Note";
            colNote.FieldName = "Note";
            colNote.Caption = HelperName.Note;

            gvTimeSheetEmployeeLog.Columns.Add(colNote);

            //EntryType
            GridColumn colEntryType = new();
            colEntryType.VisibleIndex = index++;

            colEntryType.Name = "EntryTypeDescrption";
            colEntryType.FieldName = "EntryTypeDescrption";
            colEntryType.Caption = HelperName.Type;
            colEntryType.OptionsColumn.AllowEdit = false;
            gvTimeSheetEmployeeLog.Columns.Add(colEntryType);

            //AttendanceMachine
            GridColumn colAttendanceMachine = new();
            colAttendanceMachine.VisibleIndex = index++;

            colAttendanceMachine.Name = "AttendanceMachine.Name";
            // A nested field path: the column shows the Name of each row's AttendanceMachine.
            colAttendanceMachine.FieldName = "AttendanceMachine.Name";
            colAttendanceMachine.Caption = HelperName.AttendanceMachine;
            colAttendanceMachine.OptionsColumn.AllowEdit = false;
            gvTimeSheetEmployeeLog.Columns.Add(colAttendanceMachine);

            // RowNumber
            AppServer.XtraGrid.GridHelper.ShowRowNumber(gvTimeSheetEmployeeLog);

        }

        private void RepositoryItemDateTime_ParseEditValue(object? sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            return;
        }
        private void GvTimeSheetEmployeeLog_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }

        private void gvTimeSheetEmployeeLog_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Both time columns get the shared time editor when a cell is opened for editing.
            if (e.Column.Name.Equals("TimeLogIn") || e.Column.Name.Equals("TimeLogOut") )
            {
                e.RepositoryItem = this.repositoryItemTimeSpanEdit;
                if (e.CellValue == null && e.Column.Name.Equals("TimeLogOut"))
                {
                    // Auto-fills clock-out with the current time only when the cell is empty and
                    // the row already has a clock-in. A row with no clock-in gets no automatic
                    // clock-out.
                    // The row is read through the view, so a sorted or filtered view gives the row shown.
                    if ((gvTimeSheetEmployeeLog.GetRow(e.RowHandle) as TimeSheetEmployeeLogVO).TimeLogIn.HasValue)
                    {
                        (gvTimeSheetEmployeeLog.GetRow(e.RowHandle) as TimeSheetEmployeeLogVO).TimeLogOut = DateTime.Now.TimeOfDay;
                        gvTimeSheetEmployeeLog.SetFocusedValue(DateTime.Now.TimeOfDay);
                        // Rebinds and refreshes so the filled clock-out appears at once.
                        refreshTimesheetEmployeeLogsGrid();
                    }
                }
            }
        }

        #endregion

        #region flow

        /// <summary>
        /// Dispatches on the tool-strip item's Name. Save calls endEdit before Persist so the
        /// record holds what is on screen, and closes only if Persist succeeds; Delete shows its
        /// message but leaves the form open.
        /// </summary>
        private async void tsTimeSheetEmployeeItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnSave":
                    try
                    {
                        endEdit();
                        msg = await _fdm.Persist(_timeSheetEmployee);
                        this.ShowMessage(msg);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;

                case "btnDelete":
                    try
                    {
                        msg = await _fdm.Delete(_timeSheetEmployee);
                        this.ShowMessage(msg);
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;

                case "btnPrint":
                    // Print only places the record in the shared currentObj.
                    currentObj = _timeSheetEmployee;
                    break;
            }
        }

        #endregion

        #region Methodes
        /// <summary>
        /// Loads the record and fills the controls; it must run after the grid columns exist, and
        /// it is what binds the grid to the record's log list.
        /// </summary>
        private async Task beginEdit()
        {
            // currentObj is read through the AppFormBase type, so the caller sets it before
            // opening the form: a Guid means fetch that record, a record object means edit it as
            // it is.
            if (AppFormBase.currentObj is Guid Id)
            {
                _timeSheetEmployee = await _fdm.GetTimeSheetEmployee(Id);
            }
            else if (AppFormBase.currentObj is TimeSheetEmployeeVO entity)
            {
                _timeSheetEmployee = entity;
            }
            else
            {
                // The result is not assigned; GetNewTimeSheetEmployee receives the existing
                // instance to fill.
                await _fdm.GetNewTimeSheetEmployee(_timeSheetEmployee);
            }

            tbCode.Text = _timeSheetEmployee.Code;
            tbNote.Text = _timeSheetEmployee.Note;
            // Number is read-only and endEdit never copies it back.
            tbNumber.Text = Convert.ToString(_timeSheetEmployee.Number);
            // Employee and project are shown by name only; endEdit does not read these texts back,
            // except to clear an empty project.
            stbEmployee.Text = _timeSheetEmployee?.Employee?.Name;
            stbProject.Text = _timeSheetEmployee?.Project?.Name;
            dtAttendanceDate.DateTime = _timeSheetEmployee.AttendanceDate;
            dtCapturingDate.DateTime = _timeSheetEmployee.CapturingDate;

            refreshTimesheetEmployeeLogsGrid();

            setReadOnly();
        }

        private void setReadOnly()
        {
        }

        /// <summary>
        /// Copies the header controls into the record and hands it the grid's list, ready for
        /// Persist.
        /// </summary>
        private void endEdit()
        {
            _timeSheetEmployee.Code = tbCode.Text;
            _timeSheetEmployee.Note = tbNote.Text;
            _timeSheetEmployee.AttendanceDate = dtAttendanceDate.DateTime;
            _timeSheetEmployee.CapturingDate = dtCapturingDate.DateTime;

            // An emptied project box removes the project link; a non-empty one keeps whatever the
            // picker set.
            if (string.IsNullOrEmpty(stbProject.Text))
            {
                _timeSheetEmployee.Project = null;
            }

            // Commits a cell still being edited into its row; without this the last typed time
            // would be lost on save.
            gvTimeSheetEmployeeLog.CloseEditor();
            // This is the same list object beginEdit bound, cast back from the data source.
            _timeSheetEmployee.TimeSheetEmployeeLogs = gcTimeSheetEmployeeLog.DataSource as IList<TimeSheetEmployeeLogVO>;



        }

        /// <summary>
        /// Rebinds the grid to the record's current log list and redraws it.
        /// </summary>
        private void refreshTimesheetEmployeeLogsGrid()
        {
            gcTimeSheetEmployeeLog.DataSource = _timeSheetEmployee.TimeSheetEmployeeLogs;
            gvTimeSheetEmployeeLog.RefreshData();
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // Cancelling the picker keeps the employee already chosen.
            var employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee, default(Guid)) as EmployeeVO;

            if (employee != null)
            {
                // Only the employee changes; the form is not reloaded, so unsaved edits stay.
                _timeSheetEmployee.Employee = employee;
            }
            // Rewrites the box from the record, so typed text never stands in for a picked
            // employee.
            stbEmployee.Text = _timeSheetEmployee.Employee?.Name;
        }

        private void gvTimeSheetEmployeeLog_KeyDown(object? sender, KeyEventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (gvTimeSheetEmployeeLog.FocusedRowHandle < 0)
            {
                return;
            }

            // Ctrl+Delete removes the focused row from the bound list, which is the record's own
            // list, so the removal is saved with the record; there is no confirmation.
            if (e.KeyData == (Keys.Control | Keys.Delete))
            {
                var row = gvTimeSheetEmployeeLog.GetRow(gvTimeSheetEmployeeLog.FocusedRowHandle) as TimeSheetEmployeeLogVO;

                (gcTimeSheetEmployeeLog.DataSource as IList<TimeSheetEmployeeLogVO>).Remove(row);
                gvTimeSheetEmployeeLog.RefreshData();
            }
        }


        /// <summary>
        /// Adds a new log row clocked in at the current time of day, unless a row is still open.
        /// </summary>
        private void btnTimeSheetEmployeeLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Counts open rows: clocked in but not yet out. For example, a row with TimeLogIn
                // 08:00 and no TimeLogOut gives 1, so no row is added.
                int ixOut = (gcTimeSheetEmployeeLog.DataSource as IList<TimeSheetEmployeeLogVO>).Count(o=> o.TimeLogIn.HasValue && !o.TimeLogOut.HasValue);

                if (ixOut > 0)
                {
                    return;
                }

                // The count before adding is the new row's index: with 3 rows the new one lands at
                // index 3.
                int ix = (gcTimeSheetEmployeeLog.DataSource as IList<TimeSheetEmployeeLogVO>).Count;
                (gcTimeSheetEmployeeLog.DataSource as IList<TimeSheetEmployeeLogVO>).Add(new());
                (gcTimeSheetEmployeeLog.DataSource as IList<TimeSheetEmployeeLogVO>)[ix].TimeLogIn = DateTime.Now.TimeOfDay;
                refreshTimesheetEmployeeLogsGrid();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        #endregion



        /// <summary>
        /// Marks a log row as manually entered when a user edits either of its time cells.
        /// </summary>
        private void gvTimeSheetEmployeeLog_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            TimeSheetEmployeeLogVO row;
            switch (e.Column.Name)
            {
                case "TimeLogIn":
                case "TimeLogOut":
                    // With no active editor the change did not come from typing in a cell, so the
                    // row is not marked manual.
                    if (gvTimeSheetEmployeeLog.ActiveEditor == null)
                    {
                        return;
                    }

                    // Reads the focused row through the view, so a sorted, filtered or grouped
                    // view still gives the row shown.
                    row = (TimeSheetEmployeeLogVO)gvTimeSheetEmployeeLog.GetFocusedRow();
                    row.EntryType = TimeSheetEmployeeLogVO.EntryTypes.Manually;
                    gvTimeSheetEmployeeLog.RefreshData();

                    break;
            }
        }

        /// <summary>
        /// Start resets the total; Calculate adds each row's HoursNumber. For example, rows of 2:30
        /// and 1:15 give a footer of 3:45.
        /// </summary>
        private void gvTimeSheetEmployeeLog_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // The Hours footer adds up the hours of the logs as a time span.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
                e.TotalValue = TimeSpan.Zero;
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate && gvTimeSheetEmployeeLog.GetRow(e.RowHandle) is TimeSheetEmployeeLogVO log)
                e.TotalValue = (TimeSpan)e.TotalValue + log.HoursNumber;
        }

        /// <summary>
        /// Cancels any editor on a row whose SalaryOnceOff is set, so such rows stay read-only in
        /// every column.
        /// </summary>
        private void gvTimeSheetEmployeeLog_ShowingEditor(object sender, CancelEventArgs e)
        {
            TimeSheetEmployeeLogVO row;
            // Reads the focused row through the view, like the cell handlers above.
            row = (TimeSheetEmployeeLogVO)gvTimeSheetEmployeeLog.GetFocusedRow();
            if (row.SalaryOnceOff != null)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Assigns the picked project to the record; the box text is only read back in endEdit to
        /// clear an empty project.
        /// </summary>
        private void stbProject_SelectClick(object sender, EventArgs e)
        {
            _timeSheetEmployee.Project = (sender as WinButtonEdit).ShowEntitySelect<ProjectVO>(SearchKinds.ParentProject, default(Guid));
        }
    }
}
