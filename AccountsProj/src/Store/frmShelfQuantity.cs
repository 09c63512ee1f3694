/*
 * Shows per-shelf item quantities in a grid and edits them, with item, shelf and store pickers as
 * filters. On load the grid columns are built, the pickers get their search sources, and a first
 * search binds the result list to the grid. The Refresh button runs the search again with the
 * current picks. Three actions save to storage through _fdm.Persist: a changed cell, Enter in the
 * item or shelf column, and starting an edit in the new-item row at the top. After a new row is
 * saved, an item-less row for the same shelf is placed after it, and later additions are inserted
 * in front of that row. The column layout is restored from, and saved under, the form's Name.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.VO.Store;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonMethods = Data.CommonMethods;

namespace AccountsProj.Store
{
    public partial class frmShelfQuantity : AppFormBase
    {
        /// <summary>
        /// Holds the last search result. Each search replaces it, and Print hands it on through
        /// currentObj.
        /// </summary>
        private IList<ShelfItemVO> _list = new List<ShelfItemVO>();
        private readonly FDM.Store.StoreFDM _fdm = new FDM.Store.StoreFDM();
        /// <summary>
        /// One search object is reused by every search; its three id lists are overwritten from the
        /// pickers each time.
        /// </summary>
        private readonly Data.Search.Store.ShelfItemSH _search = new Data.Search.Store.ShelfItemSH();
        public frmShelfQuantity()
        {
            InitializeComponent();
        }
        private async void frmShelfQuantity_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns must exist before the search binds data, and createGrid also restores
                // the saved layout onto them.
                createGrid();
                beginEdit();

                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }


        }
        private async Task dgSearch()
        {
            try
            {
                // The current picker selections become the filter; how an empty selection is
                // treated is decided inside GetShelfQuantityListBy.
                _search.ItemIdList = pcItem.GetSelectedIdList();
                _search.ShelfIdList = pcShelf.GetSelectedIdList();
                _search.StoreIdList = pcStore.GetSelectedIdList();

                _list = await _fdm.GetShelfQuantityListBy(_search);
                // Rebinding replaces the whole grid content, so rows inserted locally give way to
                // whatever the fetch returns.
                gcShelfQuantityList.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void beginEdit()
        {
            pcItem.DataSource<ItemVO>(Data.VO.Commons.SearchKinds.Store_ItemSH);
            pcShelf.DataSource<StoreVO>(Data.VO.Commons.SearchKinds.Store_WarehouseSH_ShowShelfCodeAndShelfSH);
            pcStore.DataSource<StoreVO>(Data.VO.Commons.SearchKinds.Store_WarehouseSH);
        }
        private void createGrid()
        {
            // Columns get visible indexes 1 to 4 in the order they are added: store, shelf, item,
            // quantity.
            byte VisibleIndex = 1;
            // The store name is read through the shelf's parent's parent, and the column is
            // read-only because the value comes from that chain rather than from the row.
            var colShelfColor = new GridColumn()
            {
                VisibleIndex = VisibleIndex++,
                Name = $"Shelf.{nameof(StoreVO.Parent)}.{nameof(StoreVO.Parent.Parent)}.{nameof(StoreVO.Name)}",
                FieldName = $"Shelf.{nameof(StoreVO.Parent)}.{nameof(StoreVO.Parent.Parent)}.{nameof(StoreVO.Name)}",
                Caption = CommonMethods.HelperName.Store,
                OptionsColumn = { AllowEdit = false }
            };
            gvShelfQuantityList.Columns.Add(colShelfColor);

            var colShelfName = new GridColumn()
            {
                VisibleIndex = VisibleIndex++,
                Name = $"Shelf.{nameof(StoreVO.Name)}",
                FieldName = $"Shelf.{nameof(StoreVO.Name)}",
                Caption = CommonMethods.HelperName.Shelf,
            };
            gvShelfQuantityList.Columns.Add(colShelfName);

            var colItemName = new GridColumn()
            {
                VisibleIndex = VisibleIndex++,
                Name = $"{nameof(ShelfItemVO.Item)}.{nameof(ItemVO.Name)}",
                FieldName = $"{nameof(ShelfItemVO.Item)}.{nameof(ItemVO.Name)}",
                Caption = CommonMethods.HelperName.ItemName,
            };
            gvShelfQuantityList.Columns.Add(colItemName);

            var colQuantity = new GridColumn()
            {
                VisibleIndex = VisibleIndex++,
                Name = $"{nameof(ShelfItemVO.Quantity)}",
                FieldName = $"{nameof(ShelfItemVO.Quantity)}",
                Caption = CommonMethods.HelperName.Quantity,
            };
            // Zero quantities display empty while negatives still show, so the quantity-0
            // item-less rows look blank.
            colQuantity.AddDisplayFormat_HideZeroShowNegative();
            gvShelfQuantityList.Columns.Add(colQuantity);

            // Editing in this top new-item row starts addShefItem through ShowingEditor instead of
            // a normal inline add.
            gvShelfQuantityList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            // Cell merge shows equal adjacent store or shelf values as one cell. Sorting is off,
            // so rows stay in the order the code inserts them next to their shelf.
            gvShelfQuantityList.OptionsView.AllowCellMerge = true;
            gvShelfQuantityList.OptionsCustomization.AllowSort = false;
            // The layout is keyed by the form's Name and saved again in FormClosing.
            gvShelfQuantityList.RestoreLayoutFromXml(Name);

            gvShelfQuantityList.ShowingEditor += GvShelfQuantityList_ShowingEditor;
        }
        private async void GvShelfQuantityList_ShowingEditor(object? sender, CancelEventArgs e)
        {
            try
            {
                // Data rows have handles of 0 or more and edit normally. The new-item row has a
                // negative handle, so only there the inline editor is cancelled and the
                // pick-dialog flow runs instead.
                if (gvShelfQuantityList.FocusedRowHandle >= 0) return;
                e.Cancel = true;
                await addShefItem();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                gvShelfQuantityList.CloseEditor();
            }
        }

        /// <summary>
        /// Opens the form through the base class's OpenReportForm rather than the plain Form.Show.
        /// </summary>
        public void Show()
        {
            OpenReportForm(this);
        }
        private void frmShelfQuantity_FormClosing(object sender, FormClosingEventArgs e)
        {
            gvShelfQuantityList.SaveLayoutToXml(Name);
        }
        private async void tsShelfQuantity_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Name)
                {
                    case nameof(tsShelfQuantity.btnRefresh):
                        await dgSearch();
                        break;

                    case nameof(tsShelfQuantity.btnShowCustomization):
                        gvShelfQuantityList.ShowCustomizationGridForm(Name);
                        break;
                    case nameof(tsShelfQuantity.btnPrint):
                        // Print only hands the current list to the base's currentObj; this handler
                        // prints nothing itself.
                        currentObj = _list;
                        break;
                    case nameof(tsShelfQuantity.btnPrintDefault):
                        gcShelfQuantityList.ShowPrintDefault();
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private async Task addShefItem()
        {
            try
            {
                // The shelf is picked first and the item second; cancelling either dialog returns
                // null and ends the method with nothing saved.
                var shelf = ShowEntitySelect<StoreVO>(Data.VO.Commons.SearchKinds.Store_WarehouseSH_ShowShelfCodeAndShelfSH);
                if (shelf is not null)
                {
                    var item = ShowEntitySelect<ItemVO>(Data.VO.Commons.SearchKinds.Store_ItemSH);
                    if (item is not null)
                    {
                        // If the grid already has a row for this shelf, its Shelf instance is
                        // reused, so the new row shares the object whose Parent chain the Store
                        // column and row color read.
                        var shelfParent = ((List<ShelfItemVO>)gcShelfQuantityList.DataSource)
                           .FirstOrDefault(x => x.Shelf.Id == shelf.Id)?.Shelf;
                        if (shelfParent is not null)
                            shelf = shelfParent;

                        var modelShelfItem = new ShelfItemVO() { Shelf = shelf, Item = item, Quantity = 0 };

                        AppHelper.ShowMessage(await _fdm.Persist(modelShelfItem));
                        // An Id that is still empty after Persist is taken as a failed save, so
                        // the grid is left untouched.
                        if (modelShelfItem.Id == Guid.Empty) return;

                        // The new row goes just before the shelf's item-less row. If that shelf
                        // has no such row, the saved row stays hidden until the next search.
                        // Example: [A:item1, A:(none)] plus a new A item gives [A:item1, A:new,
                        // A:(none)], with focus on index 1.
                        var index = ((List<ShelfItemVO>)gcShelfQuantityList.DataSource)
                            .FindIndex(x => x.Shelf.Id == modelShelfItem.Shelf.Id && x.Item == null);
                        if (index != -1)
                        {
                            ((IList<ShelfItemVO>)gcShelfQuantityList.DataSource).Insert(index, modelShelfItem);
                            // CloseEditor and then RefreshData make the grid read the changed list
                            // before focus moves to the inserted row and the Quantity column.
                            gvShelfQuantityList.CloseEditor();

                            gvShelfQuantityList.RefreshData();
                            gvShelfQuantityList.FocusedRowHandle = index;
                            gvShelfQuantityList.FocusedColumn = gvShelfQuantityList.Columns["Quantity"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private async void gvShelfQuantityList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts only on data rows, and only in the item or shelf name columns.
            if (gvShelfQuantityList.FocusedRowHandle < 0) return;
            if (e.KeyData == Keys.Enter)
            {
                switch (gvShelfQuantityList.FocusedColumn?.FieldName)
                {
                    // Enter in the item column replaces the row's item with a newly picked one and
                    // saves at once.
                    case $"{nameof(ShelfItemVO.Item)}.{nameof(ItemVO.Name)}":
                        var item = ShowEntitySelect<ItemVO>(Data.VO.Commons.SearchKinds.Store_ItemSH);
                        if (item is not null && gvShelfQuantityList.FocusedRowHandle >= 0)
                        {
                            var shelfItem = (ShelfItemVO?)gvShelfQuantityList.GetRow(gvShelfQuantityList.FocusedRowHandle);
                            if (shelfItem is not null)
                            {
                                shelfItem.Item = item;

                                gvShelfQuantityList.CloseEditor();
                                await Persist(shelfItem);
                            }
                        }
                        break;
                    // This string equals the shelf column's FieldName "Shelf.Name", because nameof
                    // of a member access gives only the last name.
                    case $"{nameof(ShelfItemVO.Shelf)}.{nameof(ShelfItemVO.Shelf.Name)}":
                        var shelf = ShowEntitySelect<StoreVO>(Data.VO.Commons.SearchKinds.Store_WarehouseSH_ShowShelfCodeAndShelfSH);
                        if (shelf is not null && gvShelfQuantityList.FocusedRowHandle >= 0)
                        {
                            var shelfItem = (ShelfItemVO?)gvShelfQuantityList.GetRow(gvShelfQuantityList.FocusedRowHandle);
                            if (shelfItem is not null)
                            {
                                shelfItem.Shelf = shelf;

                                gvShelfQuantityList.CloseEditor();
                                await Persist(shelfItem);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        private async void gvShelfQuantityList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Negative handles, such as the new-item row, are not saved here.
                if (e.RowHandle < 0) return;

                var shelfItemRow = (ShelfItemVO?)gvShelfQuantityList.GetRow(e.RowHandle);
                if (shelfItemRow is not null)
                {
                    await Persist(shelfItemRow);
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Saves one row and then updates the grid. An existing row is reloaded from the database;
        /// a new row gets a fresh item-less row inserted after it.
        /// </summary>
        private async Task Persist(ShelfItemVO shelfItem)
        {
            try
            {
                if (shelfItem == null) return;

                // A new row with no item is not saved as is. The user is asked for an item, and
                // cancelling ends without saving.
                if (shelfItem.Id == Guid.Empty && shelfItem.Item == null)
                {
                    var item = ShowEntitySelect<ItemVO>(Data.VO.Commons.SearchKinds.Store_ItemSH);
                    if (item is not null)
                    {
                        shelfItem.Item = item;
                    }
                    else return;
                }

                // Whether the row is new is read before the save, since a save can give it an Id.
                bool IsEdit = true;
                if (shelfItem.Id == Guid.Empty)
                    IsEdit = false;

                AppHelper.ShowMessage(await _fdm.Persist(shelfItem));

                if (IsEdit)
                {
                    // Reloads the grid's current row from the database, so stored values replace
                    // the edited ones.
                    await gcShelfQuantityList.UpdateCurrentRowDataFromDatabase<ShelfItemVO>();
                }
                else
                {
                    // The saved row becomes a real item row, and this quantity-0 item-less row
                    // becomes that shelf's entry row. Example: saving the row at index 3 puts the
                    // new row at 4 and keeps focus on 3 in the Quantity column.
                    var item = new ShelfItemVO() { Shelf = shelfItem.Shelf, Quantity = 0 };

                    var index = ((List<ShelfItemVO>)gcShelfQuantityList.DataSource)
                        .FindIndex(x => x.Equals(shelfItem));
                    if (index != -1)
                    {
                        ((IList<ShelfItemVO>)gcShelfQuantityList.DataSource).Insert(index + 1, item);
                        gvShelfQuantityList.CloseEditor();

                        gvShelfQuantityList.RefreshData();
                        gvShelfQuantityList.FocusedRowHandle = index;
                        gvShelfQuantityList.FocusedColumn = gvShelfQuantityList.Columns["Quantity"];

                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void gvShelfQuantityList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            var itemSH = (ShelfItemVO?)gvShelfQuantityList.GetRow(e.RowHandle);
            if (itemSH is null) return;

            // Each row is tinted with the ArgbColor two levels up the shelf's parent chain. If
            // that chain is missing, the value is 0, which Color.FromArgb turns into fully
            // transparent black.
            e.Appearance.BackColor = System.Drawing.Color.FromArgb(itemSH.Shelf.Parent?.Parent?.ArgbColor ?? default);
        }
    }
}
