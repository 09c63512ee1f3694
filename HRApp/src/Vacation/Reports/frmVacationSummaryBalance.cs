/*
 * Shows each employee's vacation days due, collected and balance for each vacation as a read-only
 * grid report, filtered by the options panel. On load the grid columns are built and the saved
 * layout restored, the search controls are set up, one search runs, and edit and delete are hidden
 * from the tool strip. The filter lives in the long-lived _search object: the three select buttons
 * write employee, branch and vacation into it directly, and dgSearch fills in the rest from the
 * date, number, note and user controls before asking _fdm for rows. The grid layout is stored
 * under the form's Name, read on load and written on closing.
 */
using AppServer.BaseForm;
using AppServer.Commons;
using Data.CommonMethods;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using FDM.HR.Vacation;
using System.Windows.Forms;
using static AppServer.AppCode.AppHelper;
using static AppServer.AppCode.ExtensionMethods;
using static AppServer.XtraGrid.FilteredDataSourceHelper;
using static AppServer.XtraGrid.GridHelper;

namespace HRApp.Vacation.Reports;

public partial class frmVacationSummaryBalance : AppFormBase
{
    /// <summary>
    /// Rows last returned by the search; it is replaced on every search and bound to the grid, and
    /// printing and the delete guard read it.
    /// </summary>
    private IList<VacationBalanceReportVO> _vacationBalanceList = new List<VacationBalanceReportVO>();
    private VacationOrderFDM _fdm = new VacationOrderFDM();
    /// <summary>
    /// Kept for the form's lifetime, so a picked employee, branch or vacation stays in the filter
    /// until dgSearch finds its box empty or a new pick replaces it.
    /// </summary>
    private VacationOrderFDM.Search _search = new VacationOrderFDM.Search();
    string msg = "";

    public frmVacationSummaryBalance()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Columns must exist before the first search binds data, and the search controls must be set
    /// before dgSearch reads them; any failure is shown to the user instead of escaping this async
    /// void handler.
    /// </summary>
    private async void frmVacationSummaryBalance_Load(object sender, EventArgs e)
    {
        try
        {

            createVacationOrderGrid();

            await InitializeSearch();

            await dgSearch();

            ToolStripInit();
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private void ToolStripInit()
    {
        tsVacationSummaryList.Items["btnDelete"].Visible = false;
        tsVacationSummaryList.Items["btnEdit"].Visible = false;
    }


    /// <summary>
    /// The end date defaults to six months from now, so the first search already covers balances up
    /// to that day.
    /// </summary>
    private async Task InitializeSearch()
    {
        // تحديد التواريخ
        dtToDate.DateTime = DateTime.Now.AddMonths(6);
        tsVacationSummaryList.AddCustomization();
        AlignControlsInNavGroup(ref gcVacationSummaryList, ref navBarGroupControlContainer1, this.Height, tsVacationSummaryList.Height, cbUsers.Width);
        await cbUsers.BindUsersForCheckedListBoxItem(_fdm);
    }


    /// <summary>
    /// Columns get consecutive visible indexes from 1, in the order they are added. The three day
    /// columns sum in the footer and in each group; days due hides zeros, while collected and
    /// balance show them.
    /// </summary>
    private void createVacationOrderGrid()
    {
        int i = 1;
        var col = new DevExpress.XtraGrid.Columns.GridColumn();

        col.VisibleIndex = i++;
        col.Name = "Employee.Code";
        col.FieldName = "Employee.Code";
        col.Caption = HelperName.EmployeeCode;
        gvVacationSummaryList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = i++;
        col.Name = "Employee.Name";
        col.FieldName = "Employee.Name";
        col.Caption = HelperName.EmployeeName;
        gvVacationSummaryList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = i++;
        col.Name = "Vacation.Name";
        col.FieldName = "Vacation.Name";
        col.Caption = HelperName.Vacation;
        gvVacationSummaryList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = i++;
        col.Name = "VacationDaysDue";
        col.FieldName = "VacationDaysDue";
        col.Caption = HelperName.VacationDaysDue;
        col.AddFooterSummary(SummaryItemType.Sum, ref gvVacationSummaryList);
        col.AddGroupSummary(SummaryItemType.Sum, ref gvVacationSummaryList);
        col.AddDisplayFormat_HideZeroShowNegative();

        gvVacationSummaryList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = i++;
        col.Name = "VacationDaysCollected";
        col.FieldName = "VacationDaysCollected";
        col.Caption = HelperName.VacationDaysCollected;
        col.AddDisplayFormat_ShowZeroShowNegative();
        col.AddFooterSummary(SummaryItemType.Sum, ref gvVacationSummaryList);
        col.AddGroupSummary(SummaryItemType.Sum, ref gvVacationSummaryList);
        gvVacationSummaryList.Columns.Add(col);

        col = new DevExpress.XtraGrid.Columns.GridColumn();
        col.VisibleIndex = i++;
        col.Name = "VacationDaysBalance";
        col.FieldName = "VacationDaysBalance";
        col.Caption = HelperName.VacationDaysBalance;
        col.AddDisplayFormat_ShowZeroShowNegative();
        col.AddFooterSummary(SummaryItemType.Sum, ref gvVacationSummaryList);
        col.AddGroupSummary(SummaryItemType.Sum, ref gvVacationSummaryList);

        gvVacationSummaryList.Columns.Add(col);

        gvVacationSummaryList.ReportSetting(false, false);
        // Runs after every column is added, so the saved layout can find the columns it refers to.
        gvVacationSummaryList.RestoreLayoutFromXml(this.Name);
    }

    private void GvVacationOrderList_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
    }

    /// <summary>
    /// Add, edit, delete and refresh all end in dgSearch, so the grid reflects whatever the dialog
    /// or delete changed.
    /// </summary>
    private async void tsVacationSummaryList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {

        switch (e.ClickedItem.Name)
        {
            case "btnExit": this.Close(); break;

            case "btnAdd":
                this.ShowFormDialog<frmVacationOrder>();
                await dgSearch();
                break;

            case "btnEdit":
                beginEdit();
                await dgSearch();
                break;

            case "btnDelete":
                // With no rows there is nothing focused to delete.
                if (!_vacationBalanceList.Any())
                    return;
                try
                {
                    // The focused report row gives only an Id; the order is loaded by that Id and
                    // then deleted, and the returned text is shown as the result message.
                    var m = await _fdm.Delete(await _fdm.GetById(((VacationBalanceReportVO)gvVacationSummaryList.GetRow(gvVacationSummaryList.FocusedRowHandle)).Id));

                    msg = m;
                    this.ShowMessage(msg);
                    await dgSearch();

                }
                catch (Exception ex)
                {
                    this.ShowException(ex);
                }
                break;

            case "btnPrint":
                // Only the rows that pass the grid's current filter go to print, not the whole
                // result list.
                currentObj = gvVacationSummaryList.GetFilteredDataSource<VacationBalanceReportVO>(_vacationBalanceList);
                break;
            case "btnPrintDefault":
                gcVacationSummaryList.ShowPrintDefault();
                break;
            case "btnRefresh":
                await dgSearch();
                break;
            case "btnShowCustomization":
                gvVacationSummaryList.ShowCustomizationGridForm(this.Name);
                break;
        }
    }

    private async Task dgSearch()
    {
        try
        {
            // The query end date is the last moment of the picked day, so the report covers what
            // the date box shows.
            _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);

            // An empty box gives 0; non-numeric text makes Convert.ToInt32 throw, the catch below
            // shows it and no search runs. The final values are set again below through ToInt.
            _search.FromCode = !string.IsNullOrEmpty(tbFromNumber.Text) ? Convert.ToInt32(tbFromNumber.Text) : 0;
            _search.ToCode = !string.IsNullOrEmpty(tbToNumber.Text) ? Convert.ToInt32(tbToNumber.Text) : 0;
            // Clearing a box by hand does not reset the filter held in _search, so an empty box is
            // taken to mean no filter.
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
                _search.EmployeeIds.Clear();
            }
            if (string.IsNullOrEmpty(stbBranch.Text))
            {
                _search.Branch = null;
            }
            if (string.IsNullOrEmpty(stbVacation.Text))
            {
                _search.Vacation = null;
            }

            // بحث حسب البيان
            _search.Note = tbNote.Text;
            _search.FromCode = tbFromNumber.Text.ToInt();
            _search.ToCode = tbToNumber.Text.ToInt();

            // User ids are rebuilt on every search from the checked items; each item's Tag must be
            // a Guid or the cast throws.
            _search.UserIds.Clear();

            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                    _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
            }


            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
                _search.EmployeeIds.Clear();
            }

            // The new list replaces both the stored rows and the grid's data source in one step.
            _vacationBalanceList = await _fdm.GetVacationSummaryBalanceBy(_search);

            gcVacationSummaryList.DataSource = _vacationBalanceList;
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    /// <summary>
    /// A negative handle means no data row is focused, for example a group row or an empty grid.
    /// </summary>
    private void beginEdit()
    {
        if (gvVacationSummaryList.FocusedRowHandle < 0)
            return;

        var row = (VacationBalanceReportVO)gvVacationSummaryList.GetRow(gvVacationSummaryList.FocusedRowHandle);
        var id = row.Id;
        // The row kind picks the dialog: calculation rows open the calculation form, order rows
        // open the order form, and any other kind opens nothing.
        if (row.MovmenetKind == VacationBalanceReportVO.MovmenetKinds.Calculation)
        {
            this.ShowFormDialog<frmVacationCalculation>(id, false);
        }
        else if (row.MovmenetKind == VacationBalanceReportVO.MovmenetKinds.Order)
        {
            this.ShowFormDialog<frmVacationOrder>(id, false);
        }
    }

    private void stbEmployee_SelectClick(object? sender, EventArgs e)
    {
        // The list is cleared before the picker opens, so at most one employee is held and a
        // cancelled pick leaves no employee filter.
        _search.EmployeeIds.Clear();
        var employee = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Employee) as EmployeeVO;
        if (employee is not null)
        {
            _search.EmployeeIds.Add(employee.Id);
        }
    }

    private void stbBranch_SelectClick(object? sender, EventArgs e)
    {
        // A cancelled pick, or a result that is not a BranchVO, sets the branch filter to null.
        _search.Branch =
       (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.Branch) as Data.VO.Commons.BranchVO;
    }

    private void stbVacation_SelectClick(object? sender, EventArgs e)
    {
        // A result that is not a VacationVO, or a cancelled pick, leaves no vacation filter.
        _search.Vacation =
        (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.VacationKindDetail) as VacationVO;
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);
        // Saved under the same form Name key that createVacationOrderGrid restores from, so column
        // changes carry over to the next opening.
        this.gvVacationSummaryList.SaveLayoutToXml(this.Name);


    }
}
