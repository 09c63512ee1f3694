/*
 * Runs an item analysis report: filters chosen in the side panel are gathered into one
 * InvoiceFDM.Search, InvoiceFDM returns a list of InvoiceItemMovementVO rows, and the rows are
 * bound to the main grid. On load the form builds both grids, fills the lookups and runs a first
 * search. The toolbar refresh button and a change of analysis kind run the search again. The
 * branch, cost center and item selection dialogs write into the same _search object that dgSearch
 * fills, so their filters carry over between searches. The main grid's layout is restored from XML
 * when its columns are built and saved back when the form closes.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinControls;
using AppServer.BaseForm;
using FDM.Store;
using FDM;
using Data.VO.Store;
using DevExpress.Data;
using AppServer.AppCode;
using AppServer.Commons;
using System.Threading.Tasks;
using Data.VO.Commons;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using DevExpress.XtraGrid;
namespace AccountsProj.Store.Reports
{
    public partial class frmItemAnalysis : AppFormBase
    {

        public frmItemAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows from the last search. Each search replaces the whole list, and the print button
        /// reads it through the grid's filter. It starts as an empty list, not null.
        /// </summary>
        private IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        /// <summary>
        /// Data access object used both for the report query and for filling the lookups in
        /// beginEdit.
        /// </summary>
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Criteria kept for the life of the form. Branch, CostCenter and ItemIds are set only by
        /// the selection handlers. dgSearch rewrites the dates, store, class, kinds and groups on
        /// every run.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();

        #region Events

        /// <summary>
        /// Dispatches on the clicked toolbar item's Name string, so renaming a button changes which
        /// case it hits. A name with no case does nothing.
        /// </summary>
        private async void tsItemAnalysis_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcGeneralInventory);
                    break;
                case "btnPrint":
                    // Keeps in currentObj only those rows of _list that pass the grid view's
                    // active filter, rather than the whole result.
                    currentObj = gvGeneralInventory.GetFilteredDataSource(_list);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvGeneralInventory, Name);
                    break;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Reads the panel controls into _search, awaits the analysis and binds the result. Any
        /// exception, including a failed cast of an EditValue, goes to ShowException, and the grid
        /// keeps its previous data source.
        /// </summary>
        private async Task dgSearch()
        {
            try
            {
                // An earlier branch choice is dropped only when the box text is empty, as after
                // its Delete button. Non-empty text keeps whatever _search.Branch already holds.
                if (stbBranch.Text.Equals(""))
                    _search.Branch = null;

                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The end bound is set to the last second of its day, so a To value of 31 Aug
                // searches up to 31 Aug 23:59:59; the start bound is cut to midnight of its day.
                _search.To = new DateTime(dtToDate.DateTime.Year, dtToDate.DateTime.Month, dtToDate.DateTime.Day, 23, 59, 59);

                // Store and class are cast to Guid?, so an empty selection passes null. The two
                // enum casts below unbox directly and throw on a null EditValue, which the catch
                // reports.
                _search.Store = (Guid?)cbStore.EditValue;
                _search.ItemClass = (Guid?)cbItemClass.EditValue;
                _search.ItemAnalysisKind = (InvoiceItemVO.ItemAnalysisKinds)cbAnalysisKind.EditValue;
                _search.ItemCostPriceKind = (InvoiceItemVO.ItemCostPriceKinds)cbItemCostPriceKind.EditValue;
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);

                if (string.IsNullOrEmpty(stbCostCenter.Text))
                    _search.CostCenter = null;

                // The awaited result replaces _list, so later prints and filters work on the new
                // rows.
                _list = await _fdm.GetItemAnalysis(_search).TaskMonitor();

                // Columns from createGrid bind by FieldName, including nested paths such as
                // Item.ItemGroup.Name.
                gcGeneralInventory.DataSource = _list;
            }
            catch (Exception ERROR)
            {
                this.ShowException(ERROR);
            }
        }
        #endregion

        #region Form Event

        /// <summary>
        /// The order matters. The selected-items columns exist before addSelectedItems binds any
        /// list already held in AppHelper.ObjectList. The main grid columns exist before its layout
        /// is restored. The lookups are filled before dgSearch casts their values.
        /// </summary>
        private async void frmItemAnalysis_Load(object sender, EventArgs e)
        {
            try
            {
                createSelectedItemGrid();
                addSelectedItems();
                createGrid();
                layOutControls();
                await beginEdit();
                await dgSearch();
            }
            catch (Exception ERROR)
            {
                this.ShowException(ERROR);
            }
        }
        #endregion

        #region Others
        /// <summary>
        /// Builds the Code and Name columns of the small selected-items grid, picks captions by
        /// AppHelper.RightToLeft and makes the grid read-only.
        /// </summary>
        private void createSelectedItemGrid()
        {
            GridColumn GCcode = new GridColumn();
            GCcode.VisibleIndex = 0;
            GCcode.Name = "Code";
            GCcode.FieldName = "Code";
            this.gvSelectedItems.Columns.Add(GCcode);

            GridColumn GCaccname = new GridColumn();
            GCaccname.VisibleIndex = 1;
            GCaccname.Name = "Name";
            GCaccname.FieldName = "Name";
            this.gvSelectedItems.Columns.Add(GCaccname);

            if (!AppHelper.RightToLeft)
            {
                gvSelectedItems.Columns["Code"].Caption = "Code";
                gvSelectedItems.Columns["Name"].Caption = "Account";
            }
            else
            {
                gvSelectedItems.Columns["Code"].Caption = "كود";
                gvSelectedItems.Columns["Name"].Caption = "حساب";
            }
            gvSelectedItems.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Adds eight columns with VisibleIndex 1 to 8, sets captions by language, and applies
        /// numeric formats and summaries. Each caption and format lookup uses the column's
        /// FieldName string, for example "Item.Code", not its Name "Code".
        /// </summary>
        private void createGrid()
        {
            GridColumn colItemGroup = new GridColumn();
            colItemGroup.Name = "GroupName";
            colItemGroup.FieldName = "Item.ItemGroup.Name";
            colItemGroup.VisibleIndex = 1;
            this.gvGeneralInventory.Columns.Add(colItemGroup);

            GridColumn colItemCode = new GridColumn();
            colItemCode.Name = "Code";
            colItemCode.FieldName = "Item.Code";
            colItemCode.VisibleIndex = 2;
            this.gvGeneralInventory.Columns.Add(colItemCode);

            GridColumn colItemName = new GridColumn();
            colItemName.Name = "Name";
            colItemName.FieldName = "Item.Name";
            colItemName.VisibleIndex = 3;
            this.gvGeneralInventory.Columns.Add(colItemName);

            GridColumn colUnitName = new GridColumn();
            colUnitName.Name = "Unit";
            colUnitName.FieldName = "Unit.Name";
            colUnitName.VisibleIndex = 4;
            this.gvGeneralInventory.Columns.Add(colUnitName);

            GridColumn colQty = new GridColumn();
            colQty.Name = "BalanceAfter";
            colQty.FieldName = "BalanceAfter";
            colQty.VisibleIndex = 5;
            this.gvGeneralInventory.Columns.Add(colQty);


            GridColumn Price1 = new GridColumn();
            Price1.Name = "Price1";
            Price1.FieldName = "Price1";
            Price1.VisibleIndex = 6;
            this.gvGeneralInventory.Columns.Add(Price1);

            GridColumn Price2 = new GridColumn();
            Price2.Name = "Price2";
            Price2.FieldName = "Price2";
            Price2.VisibleIndex = 7;
            this.gvGeneralInventory.Columns.Add(Price2);

            GridColumn Price3 = new GridColumn();
            Price3.Name = "Price3";
            Price3.FieldName = "Price3";
            Price3.VisibleIndex = 8;
            this.gvGeneralInventory.Columns.Add(Price3);

            if (!AppHelper.RightToLeft)
            {
                gvGeneralInventory.Columns["Item.Code"].Caption = "Code";
                gvGeneralInventory.Columns["Item.Name"].Caption = "Description";
                gvGeneralInventory.Columns["Unit.Name"].Caption = "Unit";
                gvGeneralInventory.Columns["Item.ItemGroup.Name"].Caption = "Group";
                gvGeneralInventory.Columns["BalanceAfter"].Caption = "Quantity";

                gvGeneralInventory.Columns["Price1"].Caption = "Sale Price";
                gvGeneralInventory.Columns["Price2"].Caption = "Coast Price";
                gvGeneralInventory.Columns["Price3"].Caption = "Profit";
            }
            else
            {
                gvGeneralInventory.Columns["Item.Code"].Caption = "كود";
                gvGeneralInventory.Columns["Item.Name"].Caption = "اسم الماده";
                gvGeneralInventory.Columns["Unit.Name"].Caption = "الوحده";
                gvGeneralInventory.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                gvGeneralInventory.Columns["BalanceAfter"].Caption = "الكمية";

                gvGeneralInventory.Columns["Price1"].Caption = "مجموع المبيع";
                gvGeneralInventory.Columns["Price2"].Caption = "سعر التكلفة";
                gvGeneralInventory.Columns["Price3"].Caption = "الربح";
            }

            // The n2 format shows two decimals, so 1234.5 displays as 1,234.50, with separators
            // taken from the current culture.
            gvGeneralInventory.Columns["Price1"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGeneralInventory.Columns["Price1"].DisplayFormat.FormatString = "n2";
            gvGeneralInventory.Columns["Price2"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGeneralInventory.Columns["Price2"].DisplayFormat.FormatString = "n2";
            gvGeneralInventory.Columns["Price3"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGeneralInventory.Columns["Price3"].DisplayFormat.FormatString = "n2";

            gvGeneralInventory.Columns["BalanceAfter"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGeneralInventory.Columns["BalanceAfter"].DisplayFormat.FormatString = "n2";

            gvGeneralInventory.OptionsBehavior.Editable = false;

            // Summaries and report settings are applied first. The saved layout is restored last,
            // after every column exists, so it can be matched to them.
            InitFooterSummaries();
            gvGeneralInventory.ReportSetting();
            AppHelper.RestoreLayoutFromXml(gvGeneralInventory, Name);
        }

        /// <summary>
        /// Each of the four numeric columns gets a Sum twice: once per group, shown under that
        /// column in the group footer, and once in the view footer.
        /// GroupFooterShowMode.VisibleAlways keeps group footers visible even when a group is
        /// collapsed.
        /// </summary>
        private void InitFooterSummaries()
        {
            var ggsi = new GridGroupSummaryItem();
            ggsi.FieldName = "Price1";
            ggsi.SummaryType = SummaryItemType.Sum;
            ggsi.DisplayFormat = AppHelper.FractionGridSummary;
            ggsi.ShowInGroupColumnFooter = gvGeneralInventory.Columns["Price1"];
            this.gvGeneralInventory.GroupSummary.Add(ggsi);

            ggsi = new GridGroupSummaryItem();
            ggsi.FieldName = "Price2";
            ggsi.SummaryType = SummaryItemType.Sum;
            ggsi.DisplayFormat = AppHelper.FractionGridSummary;
            ggsi.ShowInGroupColumnFooter = gvGeneralInventory.Columns["Price2"];
            this.gvGeneralInventory.GroupSummary.Add(ggsi);

            ggsi = new GridGroupSummaryItem();
            ggsi.FieldName = "Price3";
            ggsi.SummaryType = SummaryItemType.Sum;
            ggsi.DisplayFormat = AppHelper.FractionGridSummary;
            ggsi.ShowInGroupColumnFooter = gvGeneralInventory.Columns["Price3"];
            this.gvGeneralInventory.GroupSummary.Add(ggsi);

            ggsi = new GridGroupSummaryItem();
            ggsi.FieldName = "BalanceAfter";
            ggsi.SummaryType = SummaryItemType.Sum;
            ggsi.DisplayFormat = AppHelper.FractionGridSummary;
            ggsi.ShowInGroupColumnFooter = gvGeneralInventory.Columns["BalanceAfter"];
            this.gvGeneralInventory.GroupSummary.Add(ggsi);

            this.gvGeneralInventory.IsShowRowFooters();
            gvGeneralInventory.OptionsView.ShowFooter = true;
            gvGeneralInventory.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            gvGeneralInventory.Columns["Price1"].Summary.Add(SummaryItemType.Sum, "Price1", AppHelper.FractionGridSummary);
            gvGeneralInventory.Columns["Price2"].Summary.Add(SummaryItemType.Sum, "Price2", AppHelper.FractionGridSummary);
            gvGeneralInventory.Columns["Price3"].Summary.Add(SummaryItemType.Sum, "Price3", AppHelper.FractionGridSummary);
            gvGeneralInventory.Columns["BalanceAfter"].Summary.Add(SummaryItemType.Sum, "BalanceAfter", AppHelper.FractionGridSummary);
        }

        /// <summary>
        /// Saves the layout under the form's Name, the same key that createGrid uses when restoring
        /// it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvGeneralInventory, Name);
        }

        /// <summary>
        /// Only in right-to-left mode, every control in the options panel is moved to the same Left
        /// offset, AppHelper.ControlLeftShift.
        /// </summary>
        private void layOutControls()
        {
            if (AppHelper.RightToLeft)
            {
                foreach (var c in navBarGroupControlContainer1.Controls)
                {
                    ((Control)c).Left = AppHelper.ControlLeftShift;
                }
            }
        }

        /// <summary>
        /// dtFrom defaults to twelve months before now. Each lookup is awaited in turn, so the
        /// first search on load waits for all of them.
        /// </summary>
        private async Task beginEdit()
        {
            dtFrom.DateTime = DateTime.Now.AddMonths(-12);
            cbStore.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store));
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Group));
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.Group, false);
            cbItemClass.DataSourceIList(await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemClass));
            cbItemCostPriceKind.DataSourceEnum(typeof(InvoiceItemVO.ItemCostPriceKinds));
            cbAnalysisKind.DataSourceEnum(typeof(InvoiceItemVO.ItemAnalysisKinds));
        }

        #endregion

        /// <summary>
        /// Handles EditValueChanged. The ContainsFocus test skips changes made while the combo does
        /// not have focus, so only a user's pick reacts. AmountProfit and Average hide the three
        /// price columns, every other kind shows them, and then the search runs again.
        /// </summary>
        private async void cbAnalysisKind_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbAnalysisKind.EditValue == null || cbAnalysisKind.ContainsFocus == false)
                return;

            if ((InvoiceItemVO.ItemAnalysisKinds)cbAnalysisKind.EditValue == InvoiceItemVO.ItemAnalysisKinds.AmountProfit
                || (InvoiceItemVO.ItemAnalysisKinds)cbAnalysisKind.EditValue == InvoiceItemVO.ItemAnalysisKinds.Average)
            {
                this.gvGeneralInventory.Columns["Price1"].Visible = false;
                this.gvGeneralInventory.Columns["Price2"].Visible = false;
                this.gvGeneralInventory.Columns["Price3"].Visible = false;
            }
            else
            {
                this.gvGeneralInventory.Columns["Price1"].Visible = true;
                this.gvGeneralInventory.Columns["Price2"].Visible = true;
                this.gvGeneralInventory.Columns["Price3"].Visible = true;
            }

            await dgSearch();
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the picker closes, and its result is then read from the
            // shared AppHelper.Obj. A null result leaves the earlier branch in place.
            new frmServerSelect(SearchKinds.Branch).ShowDialog();

            if (AppHelper.Obj == null)
                return;

            _search.Branch = AppHelper.Obj as BranchVO;
            this.stbBranch.Text = _search.Branch.Name;
        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // The typed text is handed to the picker through AppHelper.Code, and multi-select is
            // switched on before the dialog opens. The chosen items come back in
            // AppHelper.ObjectList.
            AppHelper.Code = stbItem.Text;
            frmServerSelect frm = new frmServerSelect(SearchKinds.ItemsWithoutKit);
            frmServerSelect.MultiSelect = true;
            frm.ShowDialog();
            // An empty selection returns early, keeping the item filter and grid from the previous
            // pick.
            if (AppHelper.ObjectList.Count == 0)
                return;
            addSelectedItems();
        }

        /// <summary>
        /// Turns each selected object into an ItemVO, stores the Ids in _search.ItemIds and shows
        /// the objects in the small grid. Any exception is caught and ignored, so in that case
        /// neither ItemIds nor the grid changes.
        /// </summary>
        private void addSelectedItems()
        {
            try
            {
                if (AppHelper.ObjectList == null || AppHelper.ObjectList.Count <= 0)
                    return;

                _search.ItemIds = AppHelper.ObjectList.Select(o => o as ItemVO).ToList().Select(o => o.Id).ToList();
                gcSelectedItems.DataSource = AppHelper.ObjectList;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resizes the main grid to sit beside the nav bar. With a form Width of 1021 and a nav bar
        /// Width of 270, 1021 * 0.02 = 20.42 rounds to 20, so the grid is 1021 - 270 - 20 = 731
        /// wide. Its height is the form Height minus twice the toolbar height, which is 38 * 2 =
        /// 76.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.Left = 0;
            this.gcGeneralInventory.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.02);
            this.gcGeneralInventory.Left = this.navBarControl.Right;
            gcGeneralInventory.Height = this.Height - this.tsItemAnalysis.Height * 2;
        }

        /// <summary>
        /// Only a CostCenterVO result changes the filter. A cancel or any other object leaves the
        /// previous cost center and text as they were.
        /// </summary>
        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.CostCenter).ShowDialog();

            var costCenterVO = AppHelper.Obj as CostCenterVO;

            if (costCenterVO != null)
            {
                _search.CostCenter = costCenterVO;
                this.stbCostCenter.Text = _search.CostCenter?.Name;
            }
        }

    }
}
