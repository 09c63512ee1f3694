/*
 * Displays account allocations in a grid and handles the toolbar commands that act on them. On
 * load, the grid's columns are built once, and then the data is fetched through the FDM object
 * using the `_search` filter. Add, edit and delete open the item form or call the FDM, and each
 * then reloads the grid so it shows the current rows. The column layout is restored after the
 * columns are created and saved again when the form closes, keyed by the form's `Name`.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
namespace AccountsProj.Accounts.Allocation
{
    public partial class frmAccountAllocationIndex : AppFormBase
    {
        /// <summary>
        /// Holds the last list loaded into the grid, which `btnPrint` uses as the source for the
        /// view's filtered rows.
        /// </summary>
        private IList<Data.VO.Accounts.Allocation.AccountAllocationVO> _accountAllocations = new List<Data.VO.Accounts.Allocation.AccountAllocationVO>();
        private FDM.Accounts.Allocation.AccountAllocationFDM _fdm = new FDM.Accounts.Allocation.AccountAllocationFDM();
        /// <summary>
        /// Reused across refreshes; only `From` is set in this form.
        /// </summary>
        private FDM.Accounts.Allocation.AccountAllocationFDM.Search _search = new FDM.Accounts.Allocation.AccountAllocationFDM.Search();

        public frmAccountAllocationIndex()
        {
            InitializeComponent();
        }
        private async void AccountAllocationIndex_Load(object sender, EventArgs e)
        {
            // The columns must exist before data is bound and before the saved layout is restored
            // in `createGrid`.
            createGrid();
            await refreshGrid();
            if (AppHelper.RightToLeft)
                this.Text = "نوزيع الحسابات";
        }
        private async Task refreshGrid()
        {
            // Resets the lower date bound on every refresh, so each reload covers the year up to
            // the moment of that call rather than up to the first load.
            _search.From = DateTime.Now.AddYears(-1);
            _accountAllocations = await _fdm.GetAccountAllocations(_search);
            gcAccountAllocation.DataSource = _accountAllocations;
        }
        private void createGrid()
        {
            gvAccountAllocation.RowHeight = 25;
            // Columns take visible positions 1 through 7, in the order they are added below.
            byte visibleIndex = 1;
            GridColumn Code = new GridColumn { VisibleIndex = visibleIndex++, Name = "Code", FieldName = "Code" };
            gvAccountAllocation.Columns.Add(Code);
            GridColumn Number = new GridColumn { VisibleIndex = visibleIndex++, Name = "Number", FieldName = "Number" };
            gvAccountAllocation.Columns.Add(Number);
            GridColumn AllocatorCode = new GridColumn { VisibleIndex = visibleIndex++, Name = "AccountAllocator", FieldName = "AccountAllocator.Code" };
            gvAccountAllocation.Columns.Add(AllocatorCode);
            GridColumn AllocatorName = new GridColumn { VisibleIndex = visibleIndex++, Name = "AccountAllocator", FieldName = "AccountAllocator.Name" };
            gvAccountAllocation.Columns.Add(AllocatorName);
            GridColumn DateTime = new GridColumn { VisibleIndex = visibleIndex++, Name = "AllocationDate", FieldName = "AllocationDate" };
            gvAccountAllocation.Columns.Add(DateTime);
            GridColumn Amount = new GridColumn { VisibleIndex = visibleIndex++, Name = "AllocationAmount", FieldName = "AllocationAmount" };
            gvAccountAllocation.Columns.Add(Amount);
            GridColumn Note = new GridColumn { VisibleIndex = visibleIndex++, Name = "Note", FieldName = "Note" };
            gvAccountAllocation.Columns.Add(Note);
            // `Columns[...]` looks columns up by field name, which keeps the two allocator columns
            // apart even though both share the `Name` "AccountAllocator".
            if (!AppHelper.RightToLeft)
            {
                gvAccountAllocation.Columns["Number"].Caption = "Number";
                gvAccountAllocation.Columns["Code"].Caption = "Code";
                gvAccountAllocation.Columns["AccountAllocator.Name"].Caption = "Allocator Name";
                gvAccountAllocation.Columns["AccountAllocator.Code"].Caption = "Allocator Code";
                gvAccountAllocation.Columns["AllocationDate"].Caption = "Allocation Date";
                gvAccountAllocation.Columns["AllocationAmount"].Caption = "Amount";
                gvAccountAllocation.Columns["Note"].Caption = "Note";
            }
            else
            {
                gvAccountAllocation.Columns["Number"].Caption = "الرقم";
                gvAccountAllocation.Columns["Code"].Caption = "الكود";
                gvAccountAllocation.Columns["AccountAllocator.Name"].Caption = "إسم الحساب الموزع";
                gvAccountAllocation.Columns["AccountAllocator.Code"].Caption = "كود الحساب الموزع";
                gvAccountAllocation.Columns["AllocationDate"].Caption = "تاريخ التوزيع";
                gvAccountAllocation.Columns["AllocationAmount"].Caption = "مبلع التوزيع";
                gvAccountAllocation.Columns["Note"].Caption = "البيان";
            }
            gvAccountAllocation.Columns["AllocationAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Only the amount column gets numeric formatting, using the app-wide format string.
            gvAccountAllocation.Columns["AllocationAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvAccountAllocation.Appearance.OddRow.BackColor = Color.MintCream;
            gvAccountAllocation.Appearance.EvenRow.BackColor = Color.LightSteelBlue;
            foreach (GridColumn item in gvAccountAllocation.Columns)
            {
                item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            }
            gvAccountAllocation.OptionsView.ShowGroupPanel = false;
            gvAccountAllocation.OptionsFind.AllowFindPanel = false;
            gvAccountAllocation.OptionsView.ShowAutoFilterRow = false;
            gvAccountAllocation.OptionsFilter.AllowColumnMRUFilterList = false;
            GridHelper.ReportSetting(gvAccountAllocation, false, false);
            // Runs last, so the saved layout applies to the columns built above rather than being
            // overwritten by them.
            AppHelper.RestoreLayoutFromXml(gvAccountAllocation, this.Name);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Persists the layout under the same key that `createGrid` restores from.
            AppHelper.SaveLayoutToXml(gvAccountAllocation, this.Name);
        }
        private async void tsAccountAllocation_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // After the item form is shown, the grid is reloaded so a newly added
                    // allocation appears.
                    ShowFormDialog<frmAccountAllocationItem>();
                    await refreshGrid();
                    break;
                case "btnEdit":
                    // If no row is focused, `beginEdit` opens nothing, but the grid is still
                    // reloaded.
                    beginEdit();
                    await refreshGrid();
                    break;
                case "btnDelete":
                    // Acts on the focused row; a null result, such as when there are no rows,
                    // skips the delete.
                    var selected = gvAccountAllocation.GetRow(gvAccountAllocation.FocusedRowHandle) as Data.VO.Accounts.Allocation.AccountAllocationVO;
                    if (selected == null)
                        break;
                    Guid id = selected.Id;
                    string result = await _fdm.DeleteAccountAllocation(id);
                    // Whatever text the delete call returns is shown to the user, and the list is
                    // then reloaded.
                    AppHelper.ShowMessage(this, result);
                    await refreshGrid();
                    break;
                case "btnPrint":
                    // Only captures the rows as currently filtered in the view into `currentObj`;
                    // nothing is printed in this handler.
                    currentObj = this.gvAccountAllocation.GetFilteredDataSource<Data.VO.Accounts.Allocation.AccountAllocationVO>(_accountAllocations);
                    break;
                case "btnPrintDefault":
                    try
                    {
                        // Passes the form title, as both values of a single pair, to the print
                        // helper before the grid is printed; any exception is reported instead of
                        // ending the handler.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>() { new Tuple<string, string>(this.Text, this.Text) };
                        AppHelper.ShowPrintDefault(gcAccountAllocation);
                    }
                    catch (Exception exc)
                    {
                        AppHelper.ShowException(this, exc);
                    }
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
            }
        }
        private void beginEdit()
        {
            var selected = gvAccountAllocation.GetRow(gvAccountAllocation.FocusedRowHandle) as Data.VO.Accounts.Allocation.AccountAllocationVO;
            if (selected == null)
                return;
            // The selected id is handed to the item form through the shared `AppHelper.Id` value,
            // so it must be set before the form is shown.
            AppHelper.Id = selected.Id;
            ShowFormDialog<frmAccountAllocationItem>();
        }
    }
}
