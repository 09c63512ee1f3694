/*
 * Lists the raw-material lines of manufactured items in a grid, filtered by main item, raw item,
 * group and stage. Load fills the group and stage lookups, builds the grid and restores its saved
 * layout, but runs no search itself; rows appear after Refresh or an edit. The two select buttons
 * write the chosen items straight into the shared _search object, and dgSearch completes it from
 * the lookups before querying. _itemRaws keeps the last result for the delete check and printing,
 * and the grid layout is saved on closing under the same form name used to restore it.
 */
using AccountsProj.Common;
using AppServer.Commons;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinControls;
using AppServer.BaseForm;
using AppServer.AppCode;
using AppServer.XtraGrid;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using static FDM.Store.InvoiceFDM;
using FDM.Store;

namespace AccountsProj.Store.Manufacturing
{
    public partial class frmRawItemReport : AppFormBase
    {
        #region -- constructor ... --

        public frmRawItemReport()
        {
            InitializeComponent();
        }


        #endregion

        #region -- private fields ... --

        /// <summary>
        /// Starts empty so the Count check in delete works before any search has run.
        /// </summary>
        IList<ItemRawVO> _itemRaws = new List<ItemRawVO>();
        ItemFDM _fdm = new ItemFDM();
        /// <summary>
        /// Kept across searches; the select handlers set its item fields and dgSearch refreshes the
        /// rest.
        /// </summary>
        FDM.Store.InvoiceFDM.Search _search = new FDM.Store.InvoiceFDM.Search();
        string msg = "";//msg to be displayed in tsRawItemReport_ItemClicked

        #endregion

        #region -- formEvents ... --

        private async void frmRawItemReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The toolbar and lookups come first because layOutControls reads the toolbar's
                // height.
                await tsRawItemReportInit();
                layOutControls();
                createGrid();
                InitializeSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void InitializeSearch()
        {
        }

        private void createGrid()
        {
            InvoiceHelper.createItemRawReportGrid(ref gvRawItemReport);
            // Columns are built first, then the layout saved under this.Name is applied over them.
            AppHelper.RestoreLayoutFromXml(gvRawItemReport, this.Name);
        }
        private void layOutControls()
        {
            navBarControl.ActiveGroup = navBarGroup1;
            gcRawItemReport.AlignControlsInNavGroup(navBarGroupControlContainer1, this.Height, tsRawItemReport.Height);
        }

        private async Task tsRawItemReportInit()
        {
            tsRawItemReport.AddCustomization();
            tsRawItemReport.Items["btnDelete"].Visible = false;//no delete here
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Stores, true));
            cbStage.DataSourceIList(await _fdm.getItemRawStageBy());
        }

        private async void tsRawItemReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnDelete":
                    // With no loaded rows there is nothing focused to cast or delete.
                    if (_itemRaws.Count == 0)
                    {
                        return;
                    }
                    try
                    {
                        ItemRawVO rawItem = (ItemRawVO)gvRawItemReport.GetRow(gvRawItemReport.FocusedRowHandle);
                        await rawItem.ShowDeleteConfirm();
                        msg = _fdm.Delete(rawItem);
                        this.ShowMessage(msg);
                        // Searching again drops the deleted line from the grid.
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Passes only the rows the grid's current filter keeps, not the whole list.
                    currentObj = gvRawItemReport.GetFilteredDataSource(_itemRaws);
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcRawItemReport);
                    break;

                case "btnRefresh":
                    await dgSearch();
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvRawItemReport, this.Name);
                    break;
            }
        }

        /// <summary>Opens the manufactured item of the focused raw line; the list is searched again after.</summary>
        private async Task beginEdit()
        {
            // No focused row, or a line without a parent item, ends here with no search.
            if (gvRawItemReport.GetRow(gvRawItemReport.FocusedRowHandle) is not ItemRawVO rawItem || rawItem.ItemParent == null)
                return;
            ShowFormDialog<frmItem>(rawItem.ItemParent.Id, false);
            await dgSearch();
        }

        private async Task dgSearch()
        {
            try
            {
                // Item and ItemRaw are set only by the select buttons; an empty box is the one
                // case that clears them, so a typed-over box keeps the last chosen item.
                if (string.IsNullOrEmpty(stbMainItem.Text))
                {
                    _search.Item = null;
                }

                if (string.IsNullOrEmpty(stbRawItem.Text))
                {
                    _search.ItemRaw = null;
                }

                // A non-Guid value such as null, or Guid.Empty, both mean no group filter; for
                // example an unselected group gives ItemGroup = null and every group is searched.
                if (cbGroup.EditValue is Guid entityId)
                {
                    if (entityId != Guid.Empty)
                        _search.ItemGroup = entityId;
                    else
                        _search.ItemGroup = null;
                }
                else
                {
                    _search.ItemGroup = null;
                }


                // Same rule as the group: only a non-empty Guid limits the stage.
                if (cbStage.EditValue is Guid stageId)
                {
                    if (stageId != Guid.Empty)
                        _search.StageId = stageId;
                    else
                        _search.StageId = null;
                }
                else
                {
                    _search.StageId = null;
                }
                _itemRaws = await _fdm.GetItemRawsBySearch(_search).TaskMonitor(null, false);
                gcRawItemReport.DataSource = _itemRaws;
                // Opens every group so grouped rows are visible at once.
                gvRawItemReport.ExpandAllGroups();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbMainItem_SelectClick(object sender, EventArgs e)
        {
            // The picked item goes directly into the search; it takes effect at the next dgSearch.
            this._search.Item = (sender as WinButtonEdit).ShowEntitySelect<ItemVO>(SearchKinds.AllItems);
           
        }
        private void stbRawItem_SelectClick(object sender, EventArgs e)
        {
            // Offers only raw items, while the main-item picker offers all items.
            this._search.ItemRaw = (sender as WinButtonEdit).ShowEntitySelect<ItemVO>(SearchKinds.AllRawItems);
           
        }

        private void frmRawItemReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved under this.Name, the key createGrid restores from.
            AppHelper.SaveLayoutToXml(gvRawItemReport, this.Name);
        }


        #endregion
    }
}
