/*
 * Shows a pivot-grid report of item units: group, code, item name, unit, sale and purchase price,
 * conversion rate and balance. On load, createGrid builds the pivot fields and restores their
 * saved layout, then beginEdit fills the filter lookups and the group tree. The Refresh button
 * copies the filter controls into the shared _search object, fetches rows through _fdm and binds
 * them to the grid. The item and branch pickers write into the same _search, so a pick lasts
 * across refreshes until its text box is cleared.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList.Nodes;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static DevExpress.XtraBars.BarManager;

namespace AccountsProj.Store.Reports
{
    public partial class frmGeneralItemUnitsReport : AppFormBase
    {

        /// <summary>
        /// Holds the rows from the last refresh. btnPrint passes this list on, so printing before
        /// any refresh passes the empty initial list.
        /// </summary>
        IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Lives for the whole form. The pick handlers set Item, ItemIds and Branch here, and
        /// refreshGrid overwrites or clears the other filters on each run.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search();

        public frmGeneralItemUnitsReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Exceptions from loading the grid or the lookups are caught here and shown. Without this,
        /// the async void handler would let them escape.
        /// </summary>
        private async void frmGeneralItemUnitsReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before beginEdit, so the pivot fields and their restored layout exist
                // before any data source is bound.
                createGrid();

                await beginEdit();

                AppServer.AppCode.ExtensionMethods.AlignControlsInNavGroup(ref navBarGroupControlContainer1, this.Height, tsGeneralItemUnitsReport.Height, 0);

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        async Task beginEdit()
        {
            // Defaults the start of the range to five years before now, including the current
            // time. For example, run on 10 March 2025 at 14:00, it gives 10 March 2020 at 14:00.
            dtFrom.DateTime = DateTime.Now.AddYears(-5);

            cbStore.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store, true));
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.ItemGroup, true));
            // refreshGrid reads the checked nodes of this item-group tree, together with cbGroup,
            // to build the group filter.
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.ItemGroup, false, true);
            cbItemClass.DataSourceIList(await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemClass));
        }
        
        /// <summary>
        /// Every field goes in the row area and none in the data area. Each record therefore shows
        /// as one row of its values, with no aggregated cells.
        /// </summary>
        void createGrid()
        {
            // Create and add pivotGridField1 to the PivotGridControl1.Fields collection.
            PivotGridField pivotGridField1 = new PivotGridField("Item.ItemGroup.Name", PivotArea.RowArea);
            {
                pivotGridField1.Caption = HelperName.GroupName;
                pivotGridField1.Width = 75;
            }
            this.pivotGridControl1.Fields.Add(pivotGridField1);

            PivotGridField pivotGridField2 = new PivotGridField("Item.Code", PivotArea.RowArea);
            {
                pivotGridField2.Caption = HelperName.ItemCode;
                pivotGridField2.Width = 75;
            }
            this.pivotGridControl1.Fields.Add(pivotGridField2);

            PivotGridField pivotGridField3 = new PivotGridField("Item.Name", PivotArea.RowArea);
            {
                pivotGridField3.Caption = HelperName.ItemName;
                pivotGridField3.Width = 100;
            }
            this.pivotGridControl1.Fields.Add(pivotGridField3);

            PivotGridField pivotGridField4 = new PivotGridField("Unit.Name", PivotArea.RowArea);
            {
                pivotGridField4.Caption = HelperName.UnitName;
                pivotGridField4.Width = 100;
            }
            this.pivotGridControl1.Fields.Add(pivotGridField4);

            PivotGridField pivotGridField5 = new PivotGridField("SalePrice", PivotArea.RowArea);
            {
                pivotGridField5.Caption = HelperName.SalePrice;
                pivotGridField5.Width = 100;

                AppHelper.pivotGridFieldNumberFormat(pivotGridField5);
            }
            this.pivotGridControl1.Fields.Add(pivotGridField5);

            PivotGridField pivotGridField6 = new PivotGridField("PurchasePrice", PivotArea.RowArea);
            {
                pivotGridField6.Caption = HelperName.PurchasePrice;
                pivotGridField6.Width = 100;

                AppHelper.pivotGridFieldNumberFormat(pivotGridField6);
            }
            this.pivotGridControl1.Fields.Add(pivotGridField6);

            PivotGridField pivotGridField7 = new PivotGridField("ConversionRate", PivotArea.RowArea);
            {
                pivotGridField7.Caption = HelperName.ConversionRate;
                pivotGridField7.Width = 100;
                AppHelper.pivotGridFieldNumberFormat(pivotGridField7);
            }
            this.pivotGridControl1.Fields.Add(pivotGridField7);

            PivotGridField pivotGridField8 = new PivotGridField("BalanceTotal", PivotArea.RowArea);
            {
                pivotGridField8.Caption = HelperName.BalanceName;
                pivotGridField8.Width = 100;
                AppHelper.pivotGridFieldNumberFormat(pivotGridField8);
            }
            this.pivotGridControl1.Fields.Add(pivotGridField8);
			
            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            // Runs after all eight fields are added, so the saved layout can apply to them. The
            // layout is keyed by the form Name, the same key OnFormClosing saves under.
            AppHelper.RestorePivotGridControlLayoutFromXml(this.pivotGridControl1, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saves before base closing runs, so the layout is read while the grid still exists.
            AppHelper.SavePivotGridControlLayoutToXml(this.pivotGridControl1, this.Name);
            base.OnFormClosing(e);
        }

        async void tsGeneralItemUnitsReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // Dispatches on the clicked item's Name; any name not listed is ignored.
            switch (e.ClickedItem.Name)
            {
                #region btnExit
                case "btnExit":
                    this.Close();
                    break;
                #endregion
                case "btnPrint":
                    // Only stores the current list in the shared currentObj slot; nothing is shown
                    // or printed here.
                    AppFormBase.currentObj = _list;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(this.pivotGridControl1, this.Name);
                    break;

            }
        }

        async Task refreshGrid()
        {
            
            try
            {

                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                _search.Note = tbNote.Text;

                // Only an empty item box clears the item filter. If the box holds text, the item
                // picked earlier stays in _search, even if the text was typed by hand.
                if (String.IsNullOrEmpty(stbItem.Text))
                {
                    _search.Item = null;
                    _search.ItemIds = new List<Guid>();
                }

                if (String.IsNullOrEmpty(stbBranch.Text))
                    _search.Branch = null;

                // When set, EditValue is expected to hold a Guid for this cast. A cast failure
                // would land in the catch below.
                if (cbStore.EditValue == null)
                    _search.Store = null;
                else
                    _search.Store = (Guid)cbStore.EditValue;

                // Group filter built from the checked tree nodes, with cbGroup passed to the
                // helper.
                _search.GroupIds = this.tvGroup.GetIdsAllCheckedNodes(cbGroup);

                if (cbItemClass.EditValue == null)
                    _search.ItemClass = null;
                else
                    _search.ItemClass = (Guid?)cbItemClass.EditValue;

                // Replaces _list with a new result and rebinds the grid. btnPrint then sees the
                // same rows the grid shows.
                _list = await _fdm.GetGeneralItemUnitsReport(_search).TaskMonitor(null, false);
                this.pivotGridControl1.DataSource = _list;

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The dialog's choice is read afterwards from AppHelper.Obj. If that is not an ItemVO, the
        /// existing item filter stays as it was.
        /// </summary>
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(Data.VO.Commons.SearchKinds.Item).ShowDialog();

            ItemVO _item = AppHelper.Obj as ItemVO;

            if (_item != null)
            {

                stbItem.Text = _item.Name;
                _search.Item = _item;
                // ItemIds holds only the latest pick and is also reset by refreshGrid when stbItem
                // is empty.
                _search.ItemIds = new List<Guid> { _item.Id };
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // A null result means nothing was picked; the early return keeps any branch chosen
            // earlier.
            AppBaseEntity _obj = stbBranch.ShowEntitySelect(Data.VO.Commons.SearchKinds.Branch);
            if (_obj == null)
                return;

            BranchVO _branch = _obj as BranchVO;

            if (_branch != null)
            {
                _search.Branch = _branch;
                stbBranch.Text = _search.Branch.Name;

            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {

            // Passes the form size and toolbar to the shared helper, which lays out the nav bar
            // and pivot grid after the bar is resized.
            AppServer.AppCode.ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsGeneralItemUnitsReport, this.Height, this.Width);

        }
    }
}
