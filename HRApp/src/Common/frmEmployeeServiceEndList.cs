/*
 * Lists end-of-service records in a grid, filtered by the date range, code range, employee and
 * note entered in the side panel. On load it sets the caption, builds the grid columns and
 * restores their saved layout, seeds default dates, then runs a first search. dgSearch copies the
 * panel values into the shared _search object, fetches through _fdm and binds the result to the
 * grid. The add, edit, delete and refresh toolbar actions run the search again afterwards, and the
 * grid layout is saved when the form closes.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.VO.HR;
using Data.VO.Commons;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using AppServer.Commons;
using Data.VO.HR.HRCommon;
using FDM.HR.HRCommon;
using Data.CommonMethods;
using WinControls;

namespace HRApp.Common;

public partial class frmEmployeeServiceEndList : AppFormBase
{
    /// <summary>
    /// Holds the last fetched rows; the delete action checks its count and the print action hands
    /// it to currentObj.
    /// </summary>
    private IList<EmployeeServiceEndVO> _employeeServiceEndList = new List<EmployeeServiceEndVO>();
    private EmployeeServiceEndFDM _fdm = new EmployeeServiceEndFDM();
    /// <summary>
    /// Kept across searches, so a selected Employee stays in the filter until the employee box text
    /// is empty at search time.
    /// </summary>
    EmployeeServiceEndFDM.Search _search = new EmployeeServiceEndFDM.Search();
    string msg = "";

    public frmEmployeeServiceEndList()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Order matters: columns must exist before data is bound, and the dates must be seeded before
    /// dgSearch reads them. Being async void, errors are caught here and shown to the user.
    /// </summary>
    private async void frmEmployeeServiceEndList_Load(object sender, EventArgs e)
    {
        try
        {
            tabEmployeeServiceEndListInitialize();
            createEmployeeServiceEndGrid();
            InitializeSearch();
            await dgSearch();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    void tabEmployeeServiceEndListInitialize()
    {
        // The caption is only replaced when right-to-left is on.
        if (AppHelper.RightToLeft)
        {
            Text = HelperName.EmployeeServiceEndList;
        }
    }

    private void InitializeSearch()
    {
        // Default window runs from one month back to six months ahead; for example, opening on 19
        // Aug gives 19 Jul to 19 Feb.
        dtFrom.DateTime = DateTime.Now.AddMonths(-1);
        dtToDate.DateTime = DateTime.Now.AddMonths(6);

        tsServiceEndList.AddCustomization();
        ExtensionMethods.AlignControlsInNavGroup(ref gcServiceEndList, ref navBarGroupControlContainer1, Height, tsServiceEndList.Height, 0);
    }

    async Task dgSearch()
    {
        try
        {
            // Drops the time of day so the start bound is midnight of the picked day.
            _search.FromDate = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
            // The end bound covers the whole picked day. For example, 19 Aug becomes 19 Aug
            // 23:59:59.9999999.
            _search.ToDate = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
            // An empty box gives 0; non-numeric text makes Convert.ToInt32 throw, which the catch
            // below reports.
            _search.FromCode = !string.IsNullOrEmpty(tbFromNumber.Text) ? Convert.ToInt32(tbFromNumber.Text) : 0;
            _search.ToCode = !string.IsNullOrEmpty(tbToNumber.Text) ? Convert.ToInt32(tbToNumber.Text) : 0;

            // An empty employee box drops any employee picked earlier; otherwise the one set by
            // stbEmployee_SelectClick is kept.
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
                _search.Employee = null;
            }
            _search.Note = tbNote.Text;
            // The fetched list replaces the previous one and is rebound to the grid.
            _employeeServiceEndList = await _fdm.GetEmployeeServiceEndListBy(_search);
            gcServiceEndList.DataSource = _employeeServiceEndList;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    void createEmployeeServiceEndGrid()
    {
        // Starts at 1 and increments per column, so columns show in the order they are added.
        int visibleIndex = 1;
        GridColumn col = new GridColumn();

        col.VisibleIndex = visibleIndex++;
        col.Name = "Code";
        col.FieldName = "Code";
        col.Caption = HelperName.Code;
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "CreatedDate";
        col.FieldName = "CreatedDate";
        col.Caption = HelperName.RequestDate;
        col.AddDateFormat();
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Number";
        col.FieldName = "Number";
        col.Caption = HelperName.Number;
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "ActualServiceEndDate";
        col.FieldName = "ActualServiceEndDate";
        col.Caption = HelperName.EndDate;
        col.AddDateFormat();
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "SubmissionDate";
        col.FieldName = "SubmissionDate";
        col.Caption = HelperName.SubmissionDate;
        col.AddDateFormat();
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "TransactionDate";
        col.FieldName = "TransactionDate";
        col.Caption = HelperName.TransactionDate;
        col.AddDateFormat();
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        // A dotted field name binds the nested Employee property's value.
        col.Name = "Employee.Code";
        col.FieldName = "Employee.Code";
        col.Caption = HelperName.EmployeeCode;
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Employee.Name";
        col.FieldName = "Employee.Name";
        col.Caption = HelperName.EmployeeName;
        gvServiceEndList.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Note";
        col.FieldName = "Note";
        col.Caption = HelperName.Note;
        gvServiceEndList.Columns.Add(col);

        gvServiceEndList.ReportSetting(false, false);
        // Restored only after every column is added so the saved layout can apply to them;
        // OnFormClosing saves it under the same form Name.
        AppHelper.RestoreLayoutFromXml(gvServiceEndList, Name);
    }

    void beginEdit()
    {
        // A negative handle means no data row is focused, so nothing is opened.
        if (gvServiceEndList.FocusedRowHandle < 0)
            return;

        var selID = ((EmployeeServiceEndVO)gvServiceEndList.GetRow(gvServiceEndList.FocusedRowHandle)).Id;
        base.ShowFormDialog<frmEmployeeServiceEnd>(selID, false);
    }

    private async void tsServiceEndList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnAdd":
                ShowFormDialog<frmEmployeeServiceEnd>();
                await dgSearch();
                break;
            case "btnEdit":
                beginEdit();
                await dgSearch();
                break;
            case "btnDelete":
                if (_employeeServiceEndList.Count == 0) return;
                try
                {
                    // Reloads the full record by its Id, then passes it to Delete, whose returned
                    // text is shown to the user.
                    msg = await _fdm.Delete(await _fdm.GetBy(((EmployeeServiceEndVO)gvServiceEndList.GetRow(gvServiceEndList.FocusedRowHandle)).Id));
                    AppHelper.ShowMessage(this, msg);
                    await dgSearch();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            case "btnPrint":
                gvServiceEndList.ShowRibbonPrintPreview();
                // Hands the current list to the base form's currentObj after the preview is shown.
                currentObj = _employeeServiceEndList;
                break;
            case "btnPrintDefault":
                AppHelper.ShowPrintDefault(gcServiceEndList);
                break;
            case "btnRefresh":
                await dgSearch();
                break;
            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(gvServiceEndList, Name);
                break;
        }

    }

    /// <summary>
    /// Returns only after the modal dialog closes, so the search that follows in the add action
    /// sees any newly saved record.
    /// </summary>
    public Form ShowFormDialog<T>() where T : Form, new()
    {
        var form = new T();

        if (AppHelper.RightToLeft)
        {
            form.RightToLeft = RightToLeft.Yes;
        }

        form.StartPosition = FormStartPosition.CenterScreen;
        form.Activate();
        form.ShowDialog();

        return form;
    }
    private void stbEmployee_SelectClick(object sender, EventArgs e)
    {
        // The picked entity is cast with as, so a result that is not an EmployeeVO leaves the
        // filter null.
        _search.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee, default(Guid)) as EmployeeVO;
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // Runs the base closing logic first, then stores the grid layout keyed by the form Name.
        base.OnFormClosing(e);
        AppHelper.SaveLayoutToXml(gvServiceEndList, Name);
    }
}
