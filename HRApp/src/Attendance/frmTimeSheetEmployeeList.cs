/*
 * Shows time-sheet entries in a grid, filtered by the date range, employee, branch and note in the
 * left nav panel. Load builds the toolbar, the grid columns and the kind lookup, then aligns the
 * panel; the first data load waits for Shown. Every search goes through dgSearch, which copies the
 * panel values into the shared _search object and rebinds the grid. Employee and branch picks
 * write into _search as soon as they are chosen, while the dates and note are read only at search
 * time. The grid layout is restored when the columns are built and saved again when the form
 * closes.
 */
using System;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.VO.HR.Attendance;
using AppServer.Properties;
using DevExpress.XtraGrid.Columns;
using Data.CommonMethods;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using System.Threading.Tasks;
using System.Collections.Generic;
using Data.VO.Commons;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using Data.VO.HR;
using FDM.HR.Attendance;

namespace HRApp.Attendance
{
    public partial class frmTimeSheetEmployeeList : AppFormBase
    {
        #region Data Members
        /// <summary>
        /// Holds the result of the last search; btnPrint hands this list to currentObj.
        /// </summary>
        IList<TimeSheetEmployeeVO> _timeSheetEmployees = new List<TimeSheetEmployeeVO>();
        TimeSheetEmployeeFDM _fdm = new TimeSheetEmployeeFDM();
        /// <summary>
        /// Kept for the form's lifetime, so employee ids picked earlier stay in the filter until
        /// the employee box is empty when a search runs.
        /// </summary>
        TimeSheetEmployeeFDM.Search _search = new TimeSheetEmployeeFDM.Search();
        string msg = "";
        #endregion Data Members

        #region Constructor
        public frmTimeSheetEmployeeList()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Events
        private void frmTimeSheetEmployeeList_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns must exist before createGrid restores the saved layout, and alignment
                // uses the toolbar size after its items are added; no data is loaded here.
                toolStripItems();
                createGrid();
                InitControls();
                ExtensionMethods.AlignControlsInNavGroup(ref gcTimeSheetEmployeeList, ref navBarGroupControlContainer1, Height, tsTimeSheetEmployeeList.Height, tsTimeSheetEmployeeList.Width);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void InitControls()
        {
            cbElementKind.DataSourceEnum(typeof(SearchParameterVO.IsPosted));
        }
        void toolStripItems()
        {
            tsTimeSheetEmployeeList.AddToolStripMachineImport();
            tsTimeSheetEmployeeList.AddToolStripImport();
            // Its Name is the key matched in tsTimeSheetEmployeeList_ItemClicked, so the two must
            // stay equal.
            ToolStripButton AddMultipleAttendancy = new ToolStripButton();
            AddMultipleAttendancy.Text = "Add Multiple Attendancy";
            if (AppHelper.RightToLeft)
            {
                AddMultipleAttendancy.Text = "إضافة الحضور المتعدد";
            }
            AddMultipleAttendancy.Name = "AddMultipleAttendancy";
            AddMultipleAttendancy.TextImageRelation = TextImageRelation.ImageAboveText;
            AddMultipleAttendancy.ImageTransparentColor = System.Drawing.Color.Magenta;
            AddMultipleAttendancy.Image = Resources.add;
            // Inserting at Items.Count appends the button after all existing items.
            tsTimeSheetEmployeeList.Items.Insert(tsTimeSheetEmployeeList.Items.Count, AddMultipleAttendancy);
        }
        void createGrid()
        {
            // Visible indexes run from 1 upward: Code 1, AttendanceDate 2, Employee.Name 3, Hours
            // 4, RowsCount 5.
            byte ind = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = ind++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            // The footer under Code shows the number of rows.
            col.AddFooterSummary(SummaryItemType.Count, ref gvTimeSheetEmployeeList);
            gvTimeSheetEmployeeList.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = ind++;
            col.Name = "AttendanceDate";
            col.FieldName = "AttendanceDate";
            col.Caption = HelperName.AttendanceDate;
            col.AddDateFormat();
            gvTimeSheetEmployeeList.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = ind++;
            // A nested property path, so the grid reads Name from each row's Employee object.
            col.Name = "Employee.Name";
            col.FieldName = "Employee.Name";
            col.Caption = HelperName.EmployeeName;
            gvTimeSheetEmployeeList.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = ind++;
            col.Name = "Hours";
            col.FieldName = "Hours";
            col.Caption = HelperName.Hours;
            col.AddTimeFormat_RepositoryItemTimeSpanEdit();
            // A Custom summary gets its value from the CustomSummaryCalculate event rather than
            // from a built-in aggregate.
            col.AddFooterSummary(SummaryItemType.Custom, ref gvTimeSheetEmployeeList);
            gvTimeSheetEmployeeList.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = ind++;
            col.Name = "RowsCount";
            col.FieldName = "RowsCount";
            col.Caption = HelperName.Count;
            col.AddFooterSummary(SummaryItemType.Sum, ref gvTimeSheetEmployeeList);
            gvTimeSheetEmployeeList.Columns.Add(col);
            gvTimeSheetEmployeeList.ReportSetting();
            // Runs after every column is added so the saved layout can match them; the form Name
            // is the same key that FormClosing saves under.
            AppHelper.RestoreLayoutFromXml(gvTimeSheetEmployeeList, Name);
        }
        private async void tsTimeSheetEmployeeList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by Name; a click whose Name is not listed does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // The dialog is modal, so the search below runs only after it closes and picks
                    // up any entry added there.
                    this.ShowFormDialog<frmTimeSheetEmployeeItem>();
                    await dgSearch();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // A negative handle means no data row is focused, for example when the
                        // grid is empty.
                        if (gvTimeSheetEmployeeList.FocusedRowHandle < 0) return;
                        TimeSheetEmployeeVO timeSheetEmployee = (TimeSheetEmployeeVO)gvTimeSheetEmployeeList.GetRow(gvTimeSheetEmployeeList.FocusedRowHandle);
                        // The row is taken out of the bound list only after Delete returns, with
                        // no new query; if Delete throws, the row stays and the exception is
                        // shown.
                        msg = await _fdm.Delete(timeSheetEmployee);
                        AppHelper.ShowMessage(this, msg);
                        ((IList<TimeSheetEmployeeVO>)gvTimeSheetEmployeeList.DataSource).Remove(timeSheetEmployee);
                        gvTimeSheetEmployeeList.RefreshData();
                    }
                    catch (Exception Ex)
                    {
                        AppHelper.ShowException(this, Ex);
                    }
                    break;
                case "btnPrint":
                    currentObj = _timeSheetEmployees;
                    break;
                case "btnPrintDefault":
                    try
                    {
                        // The print title pair uses the form caption for both values.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
                        {
                             new Tuple<string, string>(this.Text, this.Text)
                        };
                        AppHelper.ShowPrintDefault(gcTimeSheetEmployeeList);
                    }
                    catch (Exception Ex)
                    {
                        AppHelper.ShowException(this, Ex);
                    }
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnMachineImport":
                    try { this.ShowFormDialog<frmAttendanceImport>(); } catch (Exception ex) { AppHelper.ShowException(this, ex); }
                    break;
                case "btnImport":
                    new frmImportFromExcel().ShowImportForm(frmImportFromExcel.ImportKinds.TimeSheet);
                    break;
                case "AddMultipleAttendancy":
                    // Show is modeless, so the search below starts at once without waiting for
                    // that form to close.
                    new frmMultipleAttendancy().Show();
                    await dgSearch();
                    break;
            }
        }
        async Task beginEdit()
        {
            // Rows with an empty Id are passed to the item form as the whole object, other rows by
            // Id. After the dialog closes only the focused row is reloaded from the database, not
            // the whole list.
            if (gvTimeSheetEmployeeList.FocusedRowHandle < 0) return;
            TimeSheetEmployeeVO vo = (TimeSheetEmployeeVO)gvTimeSheetEmployeeList.GetRow(gvTimeSheetEmployeeList.FocusedRowHandle);
            if (vo.Id == System.Guid.Empty) this.ShowFormDialog<frmTimeSheetEmployeeItem>(vo, false);
            else this.ShowFormDialog<frmTimeSheetEmployeeItem>(vo.Id, false);
            await gcTimeSheetEmployeeList.UpdateCurrentRowDataFromDatabase<TimeSheetEmployeeVO>();
        }
        async Task dgSearch()
        {
            try
            {
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                // Clearing the box text is the only place the collected employee ids are dropped.
                if (string.IsNullOrEmpty(stbEmployee.Text))
                    _search.EmployeeIds.Clear();
                if (string.IsNullOrEmpty(stbBranch.Text))
                    _search.Branch = null;
                _search.Note = tbNote.Text;
                // On success both the field and the grid source are replaced; if the call throws,
                // the previous rows stay bound.
                _timeSheetEmployees = await _fdm.GetTimeSheetEmployeeList(_search);
                gcTimeSheetEmployeeList.DataSource = _timeSheetEmployees;
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        private void navBarControl_GroupCollapsed(object sender, NavBarGroupEventArgs e)
        {
            // Resizes the grid to fill the space left when the group collapses.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcTimeSheetEmployeeList, tsTimeSheetEmployeeList, Height, Width);
        }
        private async void frmTimeSheetEmployeeList_Shown(object sender, EventArgs e)
        {
            // The first load runs here, so the form is already on screen while the data is
            // fetched.
            await dgSearch();
        }

        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // Each pick adds one more id to the filter; nothing is added when the select returns
            // nothing or a non-EmployeeVO.
            EmployeeVO employee = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            if (employee != null)
                _search.EmployeeIds.Add(employee.Id);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The branch filter is replaced by every pick; a result that is null or not a BranchVO
            // sets it to null through the as cast.
            _search.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        private async void gvTimeSheetEmployeeList_DoubleClick(object sender, EventArgs e)
        {
            await beginEdit();
        }
        private void gvTimeSheetEmployeeList_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
        }
        private void frmTimeSheetEmployeeList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under the same form Name key that createGrid restores from.
            AppHelper.SaveLayoutToXml(gvTimeSheetEmployeeList, this.Name);
        }
        #endregion Events
    }
}
