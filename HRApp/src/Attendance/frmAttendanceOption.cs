/*
 * Lets a user review attendance day templates and their log times and, in edit mode, apply them to
 * a chosen list of employees over a date range. On load it builds the columns of three grids, then
 * beginEdit fills attendanceDays through _fdm and binds it to the day grid; focusing a day binds
 * that day's times to the times grid, so time edits change the same objects held in
 * attendanceDays. In edit mode the employee tab holds a List<EmployeeVO> that the add and delete
 * buttons change in place, and Save copies the date pickers into _fromDate and _toDate before
 * sending employees, days and range to _fdm. Outside edit mode the employee tab is hidden and Save
 * only closes the form.
 */
using Data.VO.HR;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.CommonMethods;
using Data.VO.Store;
using Data.VO.Commons;
using Data.VO.HR.Attendance;
using AppServer.XtraGrid;
using WinControls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace HRApp.Attendance
{
    public partial class frmAttendanceOption : AppFormBase
    {
        /// <summary>
        /// Read in beginEdit during Load and again in btnSave_Click, so it has to be set before the
        /// form loads, as showForm does before OpenForm.
        /// </summary>
        public bool _IsEdit = false;


        #region Proparties
        /// <summary>
        /// Filled only by endEdit at save time; these are the range passed to
        /// SetEmployeeListAttendanceDays.
        /// </summary>
        public DateTime _fromDate { get; set; }
        public DateTime _toDate { get; set; }
        #endregion

        FDM.HR.Attendance.AttendanceYearFDM _fdm = new FDM.HR.Attendance.AttendanceYearFDM();
        /// <summary>
        /// One editor shared by the LogIn and LogOut columns: configured in
        /// createGrid_AttendanceTimes and handed to cells only while they are being edited.
        /// </summary>
        RepositoryItemDateEdit repositoryItemDateTime = new RepositoryItemDateEdit();
        /// <summary>
        /// Filled by ref in beginEdit and bound to the day grid; this same list, with any time
        /// edits, is what Save sends.
        /// </summary>
        public IList<AttendanceDayVO> attendanceDays = new List<AttendanceDayVO>();

        #region Ctor

        public frmAttendanceOption()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Columns are created before beginEdit binds any data source; a failure is shown to the
        /// user and the form stays open.
        /// </summary>
        private void frmAttendanceOption_Load(object sender, EventArgs e)
        {
            try
            {

                createGrid_AttendanceDays();
                createGrid_AttendanceTimes();
                createEmployeeGrid();
 
                beginEdit();
            }
            catch (System.Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void beginEdit()
        {

            // The employee grid gets a List<EmployeeVO> here because btnAddEmployee_Click casts
            // its DataSource to List; outside edit mode the DataSource stays null and the tab is
            // hidden.
            if (_IsEdit)
            {
                gcEmpoyeeIndex.DataSource = new List<EmployeeVO>();
            }
            else
            {
                tabEmployee.PageVisible = false;
            }
           
            // Default range runs from now to seven days later, e.g. opening on the 1st gives the
            // 1st through the 8th.
            dtFrom.DateTime = DateTime.Now;
            dtToDate.DateTime = DateTime.Now.AddDays(7);
            _fdm.GetAttendanceDaysForOptions(ref attendanceDays);
            gcAttendanceDays.DataSource = attendanceDays;
        }


        /// <summary>
        /// Two read-only columns, EmployeeID then Name, placed at visible indexes 0 and 1.
        /// </summary>
        void createEmployeeGrid()
        {
            byte index = 0;
            var column = new GridColumn();

            column.VisibleIndex = index++;
            column.Name = "EmployeeID";
            column.FieldName = "EmployeeID";
            column.Caption = HelperName.EmployeeID;

            gvEmpoyeeIndex.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Name";
            column.FieldName = "Name";
            column.Caption = HelperName.Name;
            gvEmpoyeeIndex.Columns.Add(column);

            gvEmpoyeeIndex.OptionsBehavior.Editable = false;
            gvEmpoyeeIndex.OptionsView.ShowAutoFilterRow = false;
        }

        /// <summary>
        /// Shows each day's Name and Kind; visible indexes start at 1.
        /// </summary>
        void createGrid_AttendanceDays()
        {
            byte index = 1;
            GridColumn? column = new GridColumn();

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Name";
            column.FieldName = "Name";
            column.Caption = HelperName.Name;
            column.OptionsColumn.AllowEdit = false;
            gvAttendanceDays.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Kind";
            column.FieldName = "Kind";
            column.Caption = HelperName.Type;
            gvAttendanceDays.Columns.Add(column);
            gvAttendanceDays.SetColumnsReadOnly();
        }


        /// <summary>
        /// LogIn and LogOut get a time display format and LogType a lookup listing the LogTypes
        /// enum values. The date-time editor set up at the end is not set as any column's
        /// ColumnEdit; gvAttendanceTimes_CustomRowCellEditForEditing supplies it only during
        /// editing.
        /// </summary>
        void createGrid_AttendanceTimes()
        {

            byte index = 1;
            GridColumn? column = new GridColumn();

            column.VisibleIndex = index++;
            column.Name = "LogIn";
            column.FieldName = "LogIn";
            column.Caption = HelperName.LogIn;
            column.AddTimeFormat();
            gvAttendanceTimes.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "LogOut";
            column.FieldName = "LogOut";
            column.Caption = HelperName.LogOut;
            column.AddTimeFormat();

            gvAttendanceTimes.Columns.Add(column);

            var comboLogType = new WinControls.XtraGrid.WinRepositoryItemLookUpEdit();
            comboLogType.DataSourceEnum(typeof(AttendanceEmployeeTimeVO.LogTypes));

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "LogType";
            column.FieldName = "LogType";
            column.Caption = HelperName.Type;
            column.ColumnEdit = comboLogType;
            gvAttendanceTimes.Columns.Add(column);

            repositoryItemDateTime.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repositoryItemDateTime.DisplayFormat.FormatString = AppHelper.FormatTime;

            repositoryItemDateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            repositoryItemDateTime.Mask.EditMask = AppHelper.FormatTime;
            repositoryItemDateTime.AddKeyDown();

            gvAttendanceTimes.SetColumnsReadOnly();
        }


        /// <summary>
        /// Up and Down call the non-public DoSpin of TimeEdit by reflection, passing true for Up
        /// and false for Down; if that method is not found the key is left unhandled. The sender
        /// must be a TimeEdit or Invoke throws.
        /// </summary>
        private void RepositoryItemDateTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                var type = typeof(DevExpress.XtraEditors.TimeEdit);
                var method = type.GetMethod("DoSpin",
                    System.Reflection.BindingFlags.Instance
                    | System.Reflection.BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(sender, new object[] { e.KeyCode == Keys.Up });
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// An invalid focused handle yields a null row, which leaves the times grid with a null
        /// source instead of the previous day's times.
        /// </summary>
        private void gvAttendanceDays_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var attendance = (AttendanceDayVO)gvAttendanceDays.GetRow(gvAttendanceDays.FocusedRowHandle);
            gcAttendanceTimes.DataSource = attendance?.AttendanceTimes;
            gvAttendanceTimes.RefreshData();
        }

        /// <summary>
        /// Matches by column Name, so renaming the LogIn or LogOut columns in
        /// createGrid_AttendanceTimes stops the time editor from appearing.
        /// </summary>
        private void gvAttendanceTimes_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.Name.Equals("LogIn") || e.Column.Name.Equals("LogOut"))
            {
                e.RepositoryItem = repositoryItemDateTime;
            }
        }

        /// <summary>
        /// The try also catches failures from the awaited call, since they surface at the await
        /// inside it.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Must run first so the range sent below reflects the pickers at the moment Save
                // is pressed.
                endEdit();
                if (_IsEdit)
                {
                    var employees = (IList<EmployeeVO>)gcEmpoyeeIndex.DataSource;

                    AppHelper.ShowMessage(await _fdm.SetEmployeeListAttendanceDays(employees,attendanceDays, _fromDate, _toDate));
                    this.Close();
                }
                else
                {
                    this.Close();
                }

            }
            catch (System.Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void endEdit()
        {
            _fromDate = dtFrom.DateTime;
            _toDate = dtToDate.DateTime;
        }

        /// <summary>
        /// With no day focused, attendance is null when passed to the helper.
        /// </summary>
        private void btnAddTime_Click(object sender, EventArgs e)
        {
            var attendance = (AttendanceDayVO)gvAttendanceDays.GetRow(gvAttendanceDays.FocusedRowHandle);

            Common.HRHelper.AddAttendanceTime(ref gvAttendanceTimes, attendance);
        }

        private void btnDeleteTime_Click(object sender, EventArgs e)
        {
            Common.HRHelper.RemoveAttendanceTime(ref gvAttendanceTimes);
        }

        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            // MultiSelect is set on the class, not on this instance. After the dialog closes the
            // selection is read from AppHelper.ObjectList and appended; an employee already listed
            // is added again.
            frmServerSelect frm = new frmServerSelect(SearchKinds.Employee);
            frmServerSelect.MultiSelect = true;
            frm.ShowDialog();
            var ListEMplyee = AppHelper.ObjectList.Select(o => o as EmployeeVO).ToList<EmployeeVO>();
            if (ListEMplyee.Count > 0) ((List<EmployeeVO>)gcEmpoyeeIndex.DataSource).AddRange(ListEMplyee);
            gvEmpoyeeIndex.RefreshData();
            
        }

        private void btnDeleteEmployee_Click(object sender, EventArgs e)
        {
           // A negative handle means no data row is focused, so nothing is removed.
           if (gvEmpoyeeIndex.FocusedRowHandle < 0) return;
            // Handles follow the view's sort and filter, so they are mapped to list indexes first;
            // after sorting by Name, handle 0 may be list index 3.
            int rowIndex = gvEmpoyeeIndex.GetDataSourceRowIndex(gvEmpoyeeIndex.FocusedRowHandle);
            ((IList<EmployeeVO>)gvEmpoyeeIndex.DataSource).RemoveAt(rowIndex);
            gvEmpoyeeIndex.RefreshData();
        }
        #region open form
        /// <summary>
        /// Sets the mode first so the Load handler sees it, then opens the form through the base
        /// class.
        /// </summary>
        public void showForm(bool isEdit = false)
        {
            _IsEdit = isEdit;
            OpenForm(this);
        }
        #endregion
    }
}
