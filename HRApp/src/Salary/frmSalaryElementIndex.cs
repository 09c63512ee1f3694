/*
 * Lists salary elements in a grid that is filtered by a side panel of search editors. On load the
 * grid columns are built, the panel is rearranged for right-to-left mode, the filter editors are
 * filled, and the first search runs. dgSearch copies the editors into the shared _search object
 * and replaces the grid's data source with the list that _fdm returns; add, edit, delete, import
 * and refresh run it again afterwards. The employee and branch filters are written into _search by
 * their select buttons, not read in dgSearch. The grid layout is restored from XML after the
 * columns exist and is saved when the form closes.
 */
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using Data.VO.HR.HRCommon;
using Data.VO.Accounts;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using Data.VO.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Data;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Threading.Tasks;
using DevExpress.Utils;

namespace HRApp.Salary;
public partial class frmSalaryElementIndex : AppFormBase
{
    /// <summary>
    /// Holds the list from the last search. It is the grid's data source, the input for print
    /// filtering, and the list whose count gates delete.
    /// </summary>
    IList<SalaryElementVO> _salaryElements = new List<SalaryElementVO>();
    /// <summary>
    /// All data access in this form goes through this instance.
    /// </summary>
    FDM.HR.Salaray.SalaryElementFDM _fdm = new FDM.HR.Salaray.SalaryElementFDM();
    /// <summary>
    /// Kept between searches, so an employee or branch picked with a select button stays in the
    /// filter until dgSearch clears it.
    /// </summary>
    FDM.HR.Salaray.SalaryElementFDM.Search _search = new FDM.HR.Salaray.SalaryElementFDM.Search();
    string msg = "";

    public frmSalaryElementIndex()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Order matters: the columns must exist before the saved layout is restored, and
    /// InitializeSearch is awaited so the lookups and user list are filled before dgSearch reads
    /// them.
    /// </summary>
    async void frmOrderIndex_Load(object sender, EventArgs e)
    {
        try
        {
            createSalaryElementGrid();
            layOutControls();
            await InitializeSearch();
            dgSearch();

        }
        catch (Exception ex)
        { AppHelper.ShowException(this, ex); }
    }

    /// <summary>
    /// In right-to-left mode every panel control is moved to the shared left shift except the Users
    /// label. That label is placed after cbUsers using the English text length, and only then
    /// relabelled. At the designer sizes this gives 139 + 41 + 5 = 185.
    /// </summary>
    private void layOutControls()
    {
        if (AppHelper.RightToLeft)
        {
            foreach (Control c in navBarGroupControlContainer1.Controls)
                if (c.Name.Equals("lUsers"))
                {
                    c.Left = cbUsers.Width + c.Width + c.Text.Length;
                    c.Text = "المستخدمين";
                }
                else
                    c.Left = AppHelper.ControlLeftShift;
            this.Text = "البدلات/الحسومات"; 
        }
    }

    /// <summary>
    /// Dispatches on the clicked toolbar item's Name; names that match no case do nothing.
    /// </summary>
    async void tsOrderIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnAdd":
                // The list is reloaded once the dialog call returns, so a newly added element
                // shows up.
                ShowFormDialog<frmSalaryElement>();
                dgSearch();
                break;
            case "btnEdit":
                beginEdit();
                dgSearch();
                break;
            case "btnDelete":
                // Does nothing when the last search returned no rows. Otherwise the focused row is
                // passed to Delete, and its returned text is shown before the list is reloaded.
                if (_salaryElements.Count == 0) return;
                try
                {
                    msg = await _fdm.Delete(gvSalaryElementIndex.GetRow(gvSalaryElementIndex.FocusedRowHandle) as SalaryElementVO);
                    AppHelper.ShowMessage(this, msg);
                    dgSearch();
                }
                catch (Exception ex)
                { AppHelper.ShowException(this, ex); }

                break;
            case "btnPrint":
                // Stores in currentObj only the rows of _salaryElements that pass the grid's
                // current filter.
                currentObj = FilteredDataSourceHelper.GetFilteredDataSource(gvSalaryElementIndex, _salaryElements);
                break;
            case "btnPrintDefault":
                AppHelper.ShowPrintDefault(gcSalaryElementIndex);
                break;
            case "btnRefresh":
                dgSearch();
                break;
            case "btnImport":
                try {
                // Only ShowImportForm is inside the using, so the import form is disposed before
                // dgSearch reloads the list.
                using (frmImportFromExcel frmFile = new frmImportFromExcel())  
                    frmFile.ShowImportForm(frmImportFromExcel.ImportKinds.SalaryElement);
                    dgSearch();
                }
                catch (Exception ex)
                { AppHelper.ShowException(this, ex); }
              break;
            case "btnShowCustomization":
                try
                {
                    // Uses the form Name as its key, the same key the layout XML is saved and
                    // restored under.
                    AppHelper.ShowCustomizationGridForm(gvSalaryElementIndex, Name);

                }
                catch (Exception ex)
                { AppHelper.ShowException(this, ex); }
                break;
        }
    }

    /// <summary>
    /// A negative handle means no data row is focused, for example in an empty grid, so nothing
    /// opens. Otherwise the row's Id is passed to frmSalaryElement.
    /// </summary>
    void beginEdit()
    {
        if (gvSalaryElementIndex.FocusedRowHandle < 0) return;
        Guid clientId = (gvSalaryElementIndex.GetRow(gvSalaryElementIndex.FocusedRowHandle) as SalaryElementVO).Id;
        frmSalaryElement frmSalaryItem = new frmSalaryElement();
        frmSalaryItem.SalaryItemShow(clientId);
    }

    /// <summary>
    /// visibleIndex rises by one per column, so the display order is the order of addition, Code at
    /// 0 through DefaultProject at 13. Captions set below look columns up by field name.
    /// </summary>
    private void createSalaryElementGrid()
    {
        int visibleIndex = 0;
        GridColumn col;

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Code";
        col.FieldName = "Code";
        // The Code footer counts rows; the four money columns below get sum footers.
        col.AddFooterSummary(SummaryItemType.Count, ref gvSalaryElementIndex);
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "ElementDate";
        col.FieldName = "ElementDate";
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Employee.Code";
        col.FieldName = "Employee.Code";
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        // Name and FieldName differ here, and the caption code below indexes this column by its
        // field name "Employee.Name".
        col.Name = "Employee";
        col.FieldName = "Employee.Name";  
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "IsActive";
        col.FieldName = "IsActive";
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Branch.Name";
        col.FieldName = "Branch.Name";
        col.Caption = HelperName.Branch;    
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "BasicSaraly";
        col.FieldName = "BasicSaraly";
        col.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryElementIndex);
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "AllowanceSum";
        col.FieldName = "AllowanceSum";
        col.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryElementIndex);
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "DeductionSum";
        col.FieldName = "DeductionSum";
        col.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryElementIndex);
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "SalaryTotal";
        col.FieldName = "SalaryTotal";
        col.AddFooterSummary(SummaryItemType.Sum, ref gvSalaryElementIndex);
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Note";
        col.FieldName = "Note";
        col.OptionsColumn.AllowEdit = false;
        gvSalaryElementIndex.Columns.Add(col);


        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Employee.Profession.Name";
        col.FieldName = "Employee.Profession.Name";
        col.Caption = "Profession";    
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Employee.JoiningDate";
        col.FieldName = "Employee.JoiningDate";
        col.Caption = HelperName.JoiningDate;  
        gvSalaryElementIndex.Columns.Add(col);

        col = new GridColumn();
        col.VisibleIndex = visibleIndex++;
        col.Name = "Employee.DefaultProject.Name";
        col.FieldName = "Employee.DefaultProject.Name";
        col.Caption = HelperName.DefaultProject;
        // Created hidden, so it only appears if the user turns it on through customization or a
        // saved layout.
        col.Visible = false;
        gvSalaryElementIndex.Columns.Add(col);


        // English captions are set only for the six shared columns. The money columns get Arabic
        // captions only in right-to-left mode, and otherwise keep their default captions.
        if (!AppHelper.RightToLeft)
        {
            gvSalaryElementIndex.Columns["Code"].Caption = "Code";
            gvSalaryElementIndex.Columns["ElementDate"].Caption = "Date";
            gvSalaryElementIndex.Columns["IsActive"].Caption = "Is Active";
            gvSalaryElementIndex.Columns["Note"].Caption = "Note";
            gvSalaryElementIndex.Columns["Employee.Name"].Caption = "Employee Name";
            gvSalaryElementIndex.Columns["Employee.Code"].Caption = "Employee Code";
        }
        else
        {
             gvSalaryElementIndex.Columns["Code"].Caption = "كود";
            gvSalaryElementIndex.Columns["ElementDate"].Caption = "التاريخ";
            gvSalaryElementIndex.Columns["IsActive"].Caption = "الحالة";
            gvSalaryElementIndex.Columns["Note"].Caption = "البيان";
            gvSalaryElementIndex.Columns["Employee.Name"].Caption = "إسم الموظف";
            gvSalaryElementIndex.Columns["Employee.Code"].Caption = "كود الموظف";
            gvSalaryElementIndex.Columns["BasicSaraly"].Caption = "الراتب الاساسي";
            gvSalaryElementIndex.Columns["AllowanceSum"].Caption = "إجمالي الاضافات";
            gvSalaryElementIndex.Columns["DeductionSum"].Caption = "إجمالي الحسومات";
            gvSalaryElementIndex.Columns["SalaryTotal"].Caption = "الراتب الاجمالي";

        }

        // All four money columns use the same numeric format string from AppHelper.
        gvSalaryElementIndex.Columns["BasicSaraly"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvSalaryElementIndex.Columns["BasicSaraly"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

        gvSalaryElementIndex.Columns["AllowanceSum"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvSalaryElementIndex.Columns["AllowanceSum"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

        gvSalaryElementIndex.Columns["DeductionSum"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvSalaryElementIndex.Columns["DeductionSum"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

        gvSalaryElementIndex.Columns["SalaryTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvSalaryElementIndex.Columns["SalaryTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        gvSalaryElementIndex.ReportSetting(false, false);
        // Runs after every column is added so the saved layout can match them. It is saved under
        // the same Name on FormClosing.
        AppHelper.RestoreLayoutFromXml(gvSalaryElementIndex, this.Name);
        InitSummaries();
    }
    

    private void InitSummaries()
    {
       
    }


    /// <summary>
    /// Fills the toolbar extras and every filter editor that dgSearch later reads.
    /// </summary>
    private async Task InitializeSearch()
    {
        tsSalaryElementIndex.AddToolStripImport();

        tsSalaryElementIndex.AddCustomization();

        // The default search window starts one month before now.
        dtFrom.DateTime = DateTime.Now.AddMonths(-1);

        cbElementKind.DataSourceEnum(typeof(SalaryElementItemVO.ElementKinds));

        cbEmployeeStatus.DataSourceEnum(typeof(EmployeeVO.EmployeeStatuses));
        // Starts filtered to active employees, so the first search only returns those.
        cbEmployeeStatus.EditValue = EmployeeVO.EmployeeStatuses.Active;

        // Each user becomes an unchecked item whose Tag holds its Id; dgSearch casts that Tag back
        // to Guid.
        foreach (UserVO x in await _fdm.GetAllUsersForSearch())
        {
            CheckedListBoxItem li = new CheckedListBoxItem();
            li.Description = x.Name;
            li.Tag = x.Id;
            li.CheckState = CheckState.Unchecked;
            cbUsers.Properties.Items.Add(li);
        }
        cbStatus.DataSourceEnum(typeof(SalaryElementVO.ElementStatus));

    }

    /// <summary>
    /// Not awaited by callers; any exception, including a bad code number, is caught here and
    /// shown.
    /// </summary>
    async void dgSearch()
    {
        try
        {
        // Drops the time part so the range starts at midnight of the picked day.
        _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
        // The end of the range is the last moment of the picked day, whatever time of day the
        // editor holds.
        _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
        // An empty code box becomes 0; non-numeric text makes Convert.ToInt32 throw, and the
        // exception is shown to the user.
        _search.FromCode = (!string.IsNullOrEmpty(tbFromCode.Text)) ? Convert.ToInt32(tbFromCode.Text) : 0;
        _search.ToCode = (!string.IsNullOrEmpty(tbToCode.Text)) ? Convert.ToInt32(tbToCode.Text) : 0;
        // The employee and branch filters are cleared only when their boxes are empty; otherwise
        // the value set by the select button is kept.
        if (stbEmployee.Text.Equals(""))
            _search.Employee = null;
        if (stbBranch.Text.Equals(""))
            _search.Branch = null;
        // A null kind means no kind filter; otherwise the lookup value is unboxed to the enum.
        if (cbElementKind.EditValue == null)
           _search.ElementKind = null;
        else
        _search.ElementKind = (SalaryElementItemVO.ElementKinds)cbElementKind.EditValue;

        _search.Note = tbNote.Text;

        // The user filter is rebuilt on every search from the checked items; with none checked the
        // list stays empty.
        _search.UserIds.Clear();
        for (int i = 0; i <= cbUsers.Properties.Items.Count - 1; i++)
        {
            if (cbUsers.Properties.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
            { _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag); }
        }
        // Unlike the element kind, both of these are cast without a null check, so each lookup
        // must hold a value when a search runs.
        _search.ElementStatus = (SalaryElementVO.ElementStatus)cbStatus.EditValue;
        _search.EmployeeStatus = (EmployeeVO.EmployeeStatuses)cbEmployeeStatus.EditValue;

        // The awaited result replaces the held list, and the grid is rebound to it.
        _salaryElements = await _fdm.GetSalaryElementListBy(_search);
        gcSalaryElementIndex.DataSource = _salaryElements;
        }
        catch (Exception ex)
        { AppHelper.ShowException(this, ex); }
    }
    private void gvOrderIndex_DoubleClick(object sender, EventArgs e)
    {
        beginEdit();
    }

    private void navBarControl_SizeChanged(object sender, EventArgs e)
    {
        // Resizing is handled by the shared helper, which receives the nav bar, grid, toolbar and
        // current form size.
        ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcSalaryElementIndex, tsSalaryElementIndex, Height, Width);
    }

    private void stbEmployee_SelectClick(object sender, EventArgs e)
    {
        // The "as" cast stores null when the dialog returns nothing or something other than an
        // EmployeeVO, which clears the employee filter.
        _search.Employee = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
    }

    private void stbBranch_SelectClick(object sender, EventArgs e)
    {
        // Same pattern as the employee picker: a non-BranchVO result clears the branch filter.
        _search.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;   
    }

    private void stbProperty_SelectClick(object sender, EventArgs e)
    {
        frmServerSelect f = new frmServerSelect(SearchKinds.Store);
        f.ShowDialog();
    }

    private void cbEmployeeStatus_EditValueChanged(object sender, EventArgs e)
    {
               
    }

    private void dtToDate_EditValueChanged(object sender, EventArgs e)
    {
        
    }

    private void dtFrom_EditValueChanged(object sender, EventArgs e)
    {
         
    }

    private void cbStatus_EditValueChanged(object sender, EventArgs e)
    {

    }

    private void tbNote_TextChanged(object sender, EventArgs e)
    {
        
    }

    private void tbToCode_TextChanged(object sender, EventArgs e)
    {
       
    }

    private void tbFromCode_TextChanged(object sender, EventArgs e)
    {
    
    }

    private void cbUsers_EditValueChanged(object sender, EventArgs e)
    {
      
    }

    private void stbEmployee_TextChanged(object sender, EventArgs e)
    {
        
    }

    private void stbBranch_TextChanged(object sender, EventArgs e)
    {
        
    }

    private void cbElementKind_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }

    private void frmSalaryElementIndex_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Saved under the form Name so createSalaryElementGrid restores it the next time the form
        // opens.
        AppHelper.SaveLayoutToXml(gvSalaryElementIndex, this.Name);
    }
}
