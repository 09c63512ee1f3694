/*
 * Edits one item price change: a header record plus a grid of detail rows, each holding an item
 * with its old and new sale price. On load the grid columns are built first, then beginEdit
 * fetches a new or stored record from ItemFDM, fills the fields and binds its detail list. That
 * list always ends with a blank placeholder row, which the grid key handler removes and re-appends
 * around each batch of added items. Saving copies the fields back through endEdit and persists the
 * whole record; deleting works on the record or on a single detail row.
 */
using AppServer.Commons;
using Data.VO.Store;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Store.Imports
{
    public partial class frmItemPriceChange : AppServer.BaseForm.AppFormBase
    {
        public bool IsNew;
        private FDM.Store.ItemFDM _fdm = new FDM.Store.ItemFDM();
        /// <summary>
        /// Guid.Empty marks an unsaved record; ItemPriceChangeShow must set the id before the form
        /// loads, because beginEdit and the save and delete handlers branch on it.
        /// </summary>
        private Guid _itemPriceChangeId = Guid.Empty;
        private Data.VO.Store.ItemPriceChangeVO _itemPriceChange;
        private IList<Data.VO.ItemPriceChangeDetailVO> _listitemPriceChangeDetails = new List<Data.VO.ItemPriceChangeDetailVO>();
        private bool newLineFlag = false;
        public frmItemPriceChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are created before beginEdit binds data so the restored layout and field names
        /// line up; any failure is shown instead of escaping this async void handler.
        /// </summary>
        private async void frmItemPriceChange_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Called on load and again after a detail row is deleted on the server, so it rebinds a
        /// freshly fetched record each time.
        /// </summary>
        private async Task beginEdit()
        {
            if (_itemPriceChangeId == Guid.Empty)
                _itemPriceChange = await _fdm.GetNewItemPriceChangeVO();
            else
                _itemPriceChange = await _fdm.GetItemPriceChangeVOByID(_itemPriceChangeId);

            tbCode.Text = _itemPriceChange.Code;
            tbNumber.Text = _itemPriceChange.Number.ToString();
            tbEnglishName.Text = _itemPriceChange.EnglishName;
            tbLocalName.Text = _itemPriceChange.LocalName;
            dtEffectDate.DateTime = _itemPriceChange.EffectDate;
            if (_itemPriceChange.ChangedDate.HasValue)
                tbChangedDate.Text = _itemPriceChange.ChangedDate.Value.ToString();
            else
                tbChangedDate.Text = Data.CommonMethods.HelperName.InFuture;
            tbItemsCount.Text = _itemPriceChange.ItemsCount.ToString();
            tbStatus.Text = _itemPriceChange.StatusesDescrption;

            gcItemPriceChange.DataSource = _itemPriceChange.ItemPriceChangeDetails;
            // The count is taken from the bound list before the placeholder row is added, so it
            // matches the real detail rows.
            tbItemsCount.Text = (gvItemPriceChange.DataSource as IList<Data.VO.ItemPriceChangeDetailVO>).Count.ToString();
            var ddd = gvItemPriceChange.DataSource as IList<Data.VO.ItemPriceChangeDetailVO>;
            // The blank trailing row is where new items are entered; the Enter and Ctrl+Delete
            // handling rely on it being last.
            ddd.Add(new Data.VO.ItemPriceChangeDetailVO());
        }
        private void createGrid()
        {
            // The counter gives the five columns consecutive visible positions 0 to 4 in the order
            // added.
            byte i = 0;
            gvItemPriceChange.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                Name = "Item.CodeDisplay",
                FieldName = "Item.CodeDisplay",
                VisibleIndex = i++,
                Caption = Data.CommonMethods.HelperName.Code,
            });

            gvItemPriceChange.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                Name = "Item.Name",
                FieldName = "Item.Name",
                VisibleIndex = i++,
                Caption = Data.CommonMethods.HelperName.Name,
            });

            gvItemPriceChange.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                Name = "OldSalePrice",
                FieldName = "OldSalePrice",
                VisibleIndex = i++,
                Caption = Data.CommonMethods.HelperName.CurrentPrice,
            });

            gvItemPriceChange.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                Name = "NewSalePrice",
                FieldName = "NewSalePrice",
                VisibleIndex = i++,
                Caption = Data.CommonMethods.HelperName.NewPrice,
            });

            gvItemPriceChange.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                Name = "StatusesDescrption",
                FieldName = "StatusesDescrption",
                VisibleIndex = i++,
                Caption = Data.CommonMethods.HelperName.Status,
            });

            // Old price comes from the item when the row is added and stays fixed.
            gvItemPriceChange.Columns["OldSalePrice"].OptionsColumn.AllowEdit = false;
            AppServer.XtraGrid.GridHelper.ShowRowNumber(gvItemPriceChange);
            // Layout is stored under the form name; the FormClosing handler saves it back with the
            // same key.
            AppServer.AppCode.AppHelper.RestoreLayoutFromXml(gvItemPriceChange, this.Name);
        }

        private async void tsItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    try
                    {
                        if (endEdit() == false)
                            break;

                        string result = "";
                        // endEdit has already copied the screen fields into _itemPriceChange, so
                        // the persisted record includes the grid's detail list.
                        result = await _fdm.Persist(_itemPriceChange);
                        AppServer.AppCode.AppHelper.ShowMessage(this, result);
                        // A new record closes after saving; a stored one stays open for further
                        // edits.
                        if (_itemPriceChangeId == Guid.Empty)
                            this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // Close() does not return, so an unsaved change leaves the switch here
                        // and the delete call below runs only for a stored change.
                        if (_itemPriceChangeId == Guid.Empty)
                        {
                            this.Close();
                            break;
                        }
                        string result = await _fdm.DeleteItemPriceChange(_itemPriceChange);
                        AppServer.AppCode.AppHelper.ShowMessage(this, result);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
            }
        }

        private bool endEdit()
        {
            _itemPriceChange.LocalName = tbLocalName.Text;
            _itemPriceChange.EnglishName = tbEnglishName.Text;
            _itemPriceChange.Code = tbCode.Text;
            _itemPriceChange.Number = tbNumber.Text.ToInt();
            // Strips the seconds so the stored time matches the minute-level display format; e.g.
            // 16:50:40.843 becomes 16:50:00.843, since milliseconds are not removed.
            _itemPriceChange.EffectDate = dtEffectDate.DateTime.AddSeconds(-dtEffectDate.DateTime.TimeOfDay.Seconds);
            // Reassigns the grid's list, which still contains the blank placeholder row.
            _itemPriceChange.ItemPriceChangeDetails = gvItemPriceChange.DataSource as IList<Data.VO.ItemPriceChangeDetailVO>;

            return true;
        }

        private void frmItemPriceChange_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppServer.AppCode.AppHelper.SaveLayoutToXml(gvItemPriceChange, this.Name);
        }

        /// <summary>
        /// The flag is set to true whatever id is passed.
        /// </summary>
        public void ItemPriceChangeShow(Guid itemPriceChangeId, bool isDialog = false)
        {
            _itemPriceChangeId = itemPriceChangeId;
            IsNew = true;
            OpenForm(this, isDialog);
        }

        private async void gvItemPriceChange_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        if (gvItemPriceChange.FocusedColumn == null)
                            return;
                        else if (gvItemPriceChange.FocusedColumn.Name.Equals("NewSalePrice"))
                        {
                            // The focused row handle is used as an index into the bound list; a
                            // row without an item stops the move so the user stays on it.
                            if ((gvItemPriceChange.DataSource as IList<Data.VO.ItemPriceChangeDetailVO>)[gvItemPriceChange.FocusedRowHandle].Item == null)
                                return;
                            // After a new price is entered, focus moves to the code column of the
                            // next row, ready for the next item.
                            gvItemPriceChange.FocusedRowHandle = gvItemPriceChange.FocusedRowHandle + 1;
                            gvItemPriceChange.FocusedColumn = gvItemPriceChange.Columns["Item.CodeDisplay"];
                        }
                        else
                        {
                            ItemVO item = null;
                            IList<ItemVO> selectedItemsList = new List<ItemVO>();
                            // The typed text goes through the shared AppHelper.Code value, which
                            // the selection dialog can also use.
                            AppServer.AppCode.AppHelper.Code = gvItemPriceChange.EditingValue?.ToString();
                            if (gvItemPriceChange.FocusedColumn.Name.Equals("Item.CodeDisplay"))
                                item = await _fdm.GetItemByCode(AppServer.AppCode.AppHelper.Code, ItemVO.Filters.None);
                            // Any column other than the code column, or an unknown code, opens a
                            // multi-select search whose picks are read back from
                            // AppHelper.ObjectList.
                            if (item == null)
                            {
                                var selectForm = new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.Item);
                                AppServer.BaseForm.frmServerSelect.MultiSelect = true;
                                selectForm.ShowDialog();
                                selectedItemsList = AppServer.AppCode.AppHelper.ObjectList.Cast<ItemVO>().ToList();
                            }
                            if (item != null)
                                selectedItemsList.Add(item);

                            if (selectedItemsList.Count > 0)
                            {
                                var allItems = gvItemPriceChange.DataSource as IList<Data.VO.ItemPriceChangeDetailVO>;
                                // The placeholder row is dropped first so new items land before
                                // it; the list is never empty here because a blank row is always
                                // kept.
                                if (allItems[allItems.Count - 1].Item == null)
                                    allItems.RemoveAt(allItems.Count - 1);
                                var count = 0;
                                foreach (var itemSelected in selectedItemsList)
                                {
                                    // Duplicates are reported and counted but not added; e.g.
                                    // selecting 3 items where 1 is already listed gives count 1
                                    // and adds 2.
                                    if (allItems.Any(x => x.Item != null && x.Item.Id == itemSelected.Id))
                                    {
                                        AppServer.AppCode.AppHelper.ShowException(this, new Exception(itemSelected.Name + " is aleady exist"));
                                        count++;
                                        continue;
                                    }

                                    // New price starts equal to the current price, so an untouched
                                    // row changes nothing.
                                    var itemPriceChangeDetail = new Data.VO.ItemPriceChangeDetailVO()
                                    {
                                        Item = itemSelected,
                                        OldSalePrice = itemSelected.SalePrice,
                                        NewSalePrice = itemSelected.SalePrice,
                                        ItemPriceChange = _itemPriceChange
                                    };
                                    allItems.Add(itemPriceChangeDetail);
                                }
                                // Restores the blank entry row at the end.
                                allItems.Add(new Data.VO.ItemPriceChangeDetailVO());

                                // Focus moves to the new-price column only when at least one item
                                // was actually added.
                                if (selectedItemsList.Count != count)
                                    gvItemPriceChange.FocusedColumn = gvItemPriceChange.Columns["NewSalePrice"];
                            }
                        }
                        break;
                    case (Keys.Control | Keys.Delete):
                        // The last row is the blank placeholder and cannot be deleted.
                        if (gvItemPriceChange.FocusedRowHandle == (gvItemPriceChange.DataSource as IList<Data.VO.ItemPriceChangeDetailVO>).Count - 1)
                            break;

                        if (System.Windows.Forms.MessageBox.Show("Do you want to DLETE the item?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) ==
                            System.Windows.Forms.DialogResult.No)
                            break;

                        try
                        {
                            var deletedVO = gvItemPriceChange.GetRow(gvItemPriceChange.FocusedRowHandle) as Data.VO.ItemPriceChangeDetailVO;
                            // For an unsaved record the row is only removed from the in-memory
                            // list; for a stored one it is deleted on the server and the record
                            // reloaded.
                            if (_itemPriceChangeId == Guid.Empty)
                            {
                                (gvItemPriceChange.DataSource as IList<Data.VO.ItemPriceChangeDetailVO>).Remove(deletedVO);
                                AppServer.AppCode.AppHelper.ShowMessage(deletedVO.Name + " was deleted successfully");

                                gvItemPriceChange.RefreshData();
                            }
                            else
                            {
                                string result = await _fdm.DeleteItemPriceChangeDetail(deletedVO);
                                AppServer.AppCode.AppHelper.ShowMessage(this, result);
                                await beginEdit();
                            }
                        }
                        catch (Exception ex)
                        {
                            AppServer.AppCode.AppHelper.ShowException(this, ex);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
            finally
            {
                // Refreshes the grid so rows added or removed directly in the bound list are
                // displayed.
                gvItemPriceChange.RefreshData();
            }
        }
    }
}
