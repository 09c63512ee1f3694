/*
 * Shows attendance-year employee records in a read-only DevExpress grid and routes toolbar clicks
 * to add, edit, delete, print, refresh and weekly-attendance actions. On load it adds the extra
 * toolbar button, builds three columns, then calls dgSearch, which loads the list from the FDM
 * object into _attendanceEmployeeYear and binds that same list to the grid. Add and refresh reload
 * the whole list, edit re-reads only the focused row, and delete removes the object from the bound
 * list in place.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.HR.Attendance;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Attendance;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace HRApp.Attendance;

public partial class frmAttendanceEmployeeList : AppFormBase
{
    /// <summary>
    /// Always the same instance as the grid's DataSource after dgSearch, so btnPrint filters
    /// exactly what the grid shows.
    /// </summary>
    private IList<AttendanceEmployeeYearVO> _attendanceEmployeeYear = new List<AttendanceEmployeeYearVO>();
    /// <summary>
    /// One FDM instance serves every load and delete on this form.
    /// </summary>
    private AttendanceEmployeeFDM _fdm = new AttendanceEmployeeFDM();
    /// <summary>
    /// Holds the text returned by the last delete so it can be shown to the user.
    /// </summary>
    private string msg = "";

    public frmAttendanceEmployeeList()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Exceptions from the awaited load must be caught here because nothing awaits an async void
    /// handler.
    /// </summary>
    private async void frmAttendanceEmployeeList_Load(object sender, EventArgs e)
    {
        try
        {
            ToolStripInit();
            // Columns are defined before data is bound, so the grid shows these three columns when
            // dgSearch assigns the list.
            createGrid();

            await dgSearch();

        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    private void ToolStripInit()
    {
        // The button name must match the "btnWeeklyAttendance" case in
        // tsAttendanceEmployeeList_ItemClicked, or clicking it does nothing.
        tsAttendanceEmployeeList.addButtonBy("btnWeeklyAttendance",
                                            "Weekly Attendance",
                                            "إدخال اسبوعي",
                                            global::AppServer.Properties.Resources._7_days,
                                             -1);
    }
    private void createGrid()
    {
        // Starts at 1 and is incremented after each assignment, giving the columns visible
        // positions 1, 2 and 3.
        byte visibleIndex = 1;
        GridColumn gridColumn = new GridColumn();
        gridColumn.VisibleIndex = visibleIndex++;
        // The dotted field path reads Code from each row's nested AttendanceYear object.
        gridColumn.Name = "AttendanceYear.Code";
        gridColumn.FieldName = "AttendanceYear.Code";
        gridColumn.Caption = HelperName.Code;
        gvAttendanceEmployeeList.Columns.Add(gridColumn);

        gridColumn = new GridColumn();
        gridColumn.VisibleIndex = visibleIndex++;
        gridColumn.Name = "AttendanceYear.Name";
        gridColumn.FieldName = "AttendanceYear.Name";
        gridColumn.Caption = HelperName.Name;
        gvAttendanceEmployeeList.Columns.Add(gridColumn);

        gridColumn = new GridColumn();
        gridColumn.VisibleIndex = visibleIndex++;
        gridColumn.Name = "EmployeesName";
        gridColumn.FieldName = "EmployeesName";
        gridColumn.Caption = HelperName.EmployeeName;
        gvAttendanceEmployeeList.Columns.Add(gridColumn);

        // Rows cannot be edited in place; changes go through frmAttendanceEmployeeItem.
        gvAttendanceEmployeeList.OptionsBehavior.Editable = false;

    }
    private async Task dgSearch()
    {
        // Replaces the list object rather than clearing it, so the field and the grid's DataSource
        // are set together on the next line.
        _attendanceEmployeeYear = await _fdm.GetAttendanceEmployeeYears("");
        this.gcAttendanceEmployeeList.DataSource = _attendanceEmployeeYear;
    }
    private async void tsAttendanceEmployeeList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Item names not matched by any case fall through and do nothing.
        switch (e.ClickedItem.Name)
        {

            case "btnExit":
                Close();
                break;

            case "btnAdd":
                try
                {
                    ShowFormDialog<frmAttendanceEmployeeItem>();
                    // The list is reloaded after the item form returns so a newly added record
                    // appears.
                    await dgSearch();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            case "btnEdit":
                // A negative FocusedRowHandle means no data row is focused, so the handler stops
                // without opening the form.
                if (this.gvAttendanceEmployeeList.FocusedRowHandle < 0) break;
                var id = ((AttendanceEmployeeYearVO)this.gvAttendanceEmployeeList
                                                         .GetRow(this.gvAttendanceEmployeeList.FocusedRowHandle)).Id;
                ShowFormDialog<frmAttendanceEmployeeItem>(id, false);
                try
                {
                    // Only the focused row is refreshed from the database, not the whole list.
                    await AppServer.XtraGrid.GridHelper.UpdateCurrentRowDataFromDatabase<Data.VO.HR.Attendance.AttendanceEmployeeYearVO>(gcAttendanceEmployeeList);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }

                break;

            case "btnDelete":
                try
                {
                    // This break exits the switch from inside the try block.
                    if (this.gvAttendanceEmployeeList.FocusedRowHandle < 0) break;
                    var obj = (AttendanceEmployeeYearVO)this.gvAttendanceEmployeeList.GetRow(this.gvAttendanceEmployeeList.FocusedRowHandle);
                    msg = await _fdm.Delete(obj);

                    AppHelper.ShowMessage(this, msg);

                    ((IList<AttendanceEmployeeYearVO>)gvAttendanceEmployeeList.DataSource)
                            .Remove(obj);
                    this.gvAttendanceEmployeeList.RefreshData();

                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;

            case "btnPrint":
                // Stores the grid's filtered subset of the loaded list in currentObj.
                currentObj = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource<AttendanceEmployeeYearVO>(gvAttendanceEmployeeList, _attendanceEmployeeYear);


                break;
            case "btnPrintDefault":
                try
                {
                    // Sets the static tuple list to the form's Text twice before printing the
                    // grid.
                    PrintDefaultHelper.tupleList = [new(Text, Text)];
                    AppHelper.ShowPrintDefault(this.gcAttendanceEmployeeList);

                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;

            case "btnRefresh":
                try
                {
                    await dgSearch();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;


            case "btnWeeklyAttendance":
                try
                {
                    new frmAttendanceOption().showForm(true);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;

        }


    }

}
