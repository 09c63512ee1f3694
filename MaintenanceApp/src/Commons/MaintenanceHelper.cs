/*
 * Builds and drives the DevExpress item grid of a maintenance request. CreateGrid_RequestItems
 * adds fourteen columns bound to MaintenanceRequestItemVO properties, loads tax and store lists
 * through MaintenanceRequestFDM into lookup editors, and sets the view options. The lookups'
 * change handlers write the chosen TaxVO or StoreVO back into the focused row. itemInsert turns a
 * typed code into one or more items, fills one row for each, and appends an empty row after every
 * one. Every row write assumes the view's DataSource is an IList<MaintenanceRequestItemVO> whose
 * indexes match row handles.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Maintenance;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MaintenanceApp.Commons
{
    public class MaintenanceHelper
    {
        /// <summary>
        /// Each of the two awaited fetches happens before its column is added, so columns still go
        /// in with VisibleIndex 1 to 14 in order. The lookup handlers capture the local copy of the
        /// view made below.
        /// </summary>
        public async static Task CreateGrid_RequestItems(GridView gvRequestItem, GridControl gcRequestItem, MaintenanceRequestFDM _fdm)
        {
            gvRequestItem.RowHeight = 25;

            // A dotted FieldName binds to a nested property, here CodeDisplay of the row's Item.
            var Code = new GridColumn { VisibleIndex = 1, Name = "Code", FieldName = "Item.CodeDisplay", Caption = HelperName.Code };
            gvRequestItem.Columns.Add(Code);

            var Name = new GridColumn { VisibleIndex = 2, Name = "Name", FieldName = "Item.Name", Caption = HelperName.ItemName };
            gvRequestItem.Columns.Add(Name);

            var Quantity = new GridColumn { VisibleIndex = 3, Name = "Quantity", FieldName = "Quantity", Caption = HelperName.Quantity };
            Quantity.AddDisplayFormat_HideZeroShowNegative();
            Quantity.AddFooterSummary(SummaryItemType.Sum, ref gvRequestItem);
            gvRequestItem.Columns.Add(Quantity);

            var ItemPrice = new GridColumn { VisibleIndex = 4, Name = "ItemPrice", FieldName = "ItemPrice" };
            ItemPrice.AddDisplayFormat_HideZeroShowNegative();
            ItemPrice.AddFooterSummary(SummaryItemType.Sum, ref gvRequestItem);
            ItemPrice.Caption = HelperName.PriceName;
            gvRequestItem.Columns.Add(ItemPrice);

            var Discount = new GridColumn { VisibleIndex = 5, Name = "Discount", FieldName = "Discount", Caption = HelperName.DiscountName };
            Discount.AddFooterSummary(SummaryItemType.Sum, ref gvRequestItem);
            gvRequestItem.Columns.Add(Discount);

            // The column is bound to Tax.Id, so the lookup's ValueMember "Id" matches the stored
            // value, while DisplayMember shows the tax name.
            var TaxId = new GridColumn { VisibleIndex = 6, Name = "Tax", FieldName = "Tax.Id", Caption = HelperName.Tax };

            // Only taxes of the Items kind are offered in the row editor.
            var taxList = await _fdm.GetTaxsBy(TaxVO.TaxKinds.Items);
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit taxLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            taxLookUp.DataSource = taxList;
            TaxVO taxDefValue = taxList != null && taxList.Count > 0 ? taxList.SingleOrDefault(o => o.IsDefault) : null;
            taxLookUp.Name = "taxLookUp";
            taxLookUp.DisplayMember = "Name";
            taxLookUp.ValueMember = "Id";
            taxLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, HelperName.Code));
            taxLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, HelperName.Name));
            taxLookUp.NullText = "";
            TaxId.ColumnEdit = taxLookUp;
            var view = gvRequestItem;
            // The sender is the in-place LookUpEdit the grid opens for the focused cell, not the
            // repository item, so the handler reads Properties.DataSource from that editor.
            taxLookUp.EditValueChanged += (sender, e) => taxLookUp_EditValueChanged(sender, e, ref view);
            // Index 1 is the Name column added above (Code is 0), so typing searches by name.
            taxLookUp.AutoSearchColumnIndex = 1;
            gvRequestItem.Columns.Add(TaxId);

            var PercentageTax = new GridColumn { VisibleIndex = 7, Name = "PercentageTax", FieldName = "PercentageTax", Caption = HelperName.TaxPercentage };
            PercentageTax.AddDisplayFormat_HideZeroShowNegative();
            gvRequestItem.Columns.Add(PercentageTax);

            var TaxAmount = new GridColumn { VisibleIndex = 8, Name = "TaxAmount", FieldName = "TaxAmount", Caption = HelperName.TaxAmount };
            TaxAmount.AddDisplayFormat_HideZeroShowNegative();
            TaxAmount.AddFooterSummary(SummaryItemType.Sum, ref gvRequestItem);
            gvRequestItem.Columns.Add(TaxAmount);

            var TotalNet = new GridColumn { VisibleIndex = 9, Name = "TotalNet", FieldName = "TotalNet" };
            TotalNet.AddDisplayFormat_HideZeroShowNegative();
            TotalNet.Caption = HelperName.TotalNetCaption;
            TotalNet.AddFooterSummary(SummaryItemType.Sum, ref gvRequestItem);
            gvRequestItem.Columns.Add(TotalNet);

            // Bound to Store.Id in the same way as the Tax column. Only stores of the Medical kind
            // are listed.
            var Store = new GridColumn { VisibleIndex = 10, Name = "Store", Caption = HelperName.Store, FieldName = "Store.Id" };
            var storeList = await _fdm.GetStoreAll(StoreVO.Kinds.Medical, "");
            StoreVO mainStore = storeList != null && storeList.Count > 0 ? storeList.FirstOrDefault(o => o.IsMain) : null;
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit storeLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            storeLookUp.DataSource = storeList;
            storeLookUp.Name = "storeLookUp";
            storeLookUp.DisplayMember = "Name";
            storeLookUp.ValueMember = "Id";
            storeLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, HelperName.Code));
            storeLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, HelperName.Name));
            storeLookUp.NullText = "";
            Store.ColumnEdit = storeLookUp;
            storeLookUp.EditValueChanged += (sender, e) => storeLookUp_EditValueChanged(sender, e, ref view);
            gvRequestItem.Columns.Add(Store);

            var PaymentKind = new GridColumn { VisibleIndex = 11, Name = "PaymentKind", FieldName = "PaymentKind", Caption = HelperName.Type };
            gvRequestItem.Columns.Add(PaymentKind);
            GridHelper.AddEnumLookUpEdit(gvRequestItem, PaymentKind.FieldName, typeof(MaintenanceRequestItemVO.PaymentKinds), ref gcRequestItem);

            var CustomerAmountInput = new GridColumn
            {
                VisibleIndex = 12,
                Name = "CustomerAmountInput",
                FieldName = "CustomerAmountInput",
                Caption = HelperName.CustomerAmount,
            };
            CustomerAmountInput.AddDisplayFormat_HideZeroShowNegative();
            CustomerAmountInput.AddFooterSummary(SummaryItemType.Sum, ref gvRequestItem);
            gvRequestItem.Columns.Add(CustomerAmountInput);

            var InsuranceAmountInput = new GridColumn
            {
                VisibleIndex = 13,
                Name = "InsuranceAmountInput",
                FieldName = "InsuranceAmountInput",
                Caption = HelperName.InsuranceAmount
            };
            InsuranceAmountInput.AddDisplayFormat_HideZeroShowNegative();
            InsuranceAmountInput.AddFooterSummary(SummaryItemType.Sum, ref gvRequestItem);
            gvRequestItem.Columns.Add(InsuranceAmountInput);

            var Note = new GridColumn { VisibleIndex = 14, Name = "Note", FieldName = "Note", Caption = HelperName.Note };
            gvRequestItem.Columns.Add(Note);


            gvRequestItem.OptionsView.EnableAppearanceEvenRow = true;
            gvRequestItem.OptionsView.EnableAppearanceOddRow = true;
            gvRequestItem.OptionsView.ShowGroupPanel = false;
            gvRequestItem.OptionsFind.AllowFindPanel = false;
            gvRequestItem.OptionsView.ShowAutoFilterRow = false;
            // Editors open on the first click in a cell rather than on a second click.
            gvRequestItem.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            gvRequestItem.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            // Copying is allowed but pasting into the grid is turned off, so rows change only
            // through editors and itemInsert.
            gvRequestItem.OptionsClipboard.PasteMode = PasteMode.None;
            gvRequestItem.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            gvRequestItem.ShowRowNumber();
            // With sorting, grouping, filtering and find all off, displayed row order stays equal
            // to list order. The handlers rely on this when they index the data source by row
            // handle.
            foreach (GridColumn item in gvRequestItem.Columns)
            {
                item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
        }
        /// <summary>
        /// Replaces the focused row's whole Store object with the StoreVO whose Id equals the
        /// picked value, rather than setting only the Id. A null EditValue, for example a cleared
        /// cell, leaves the row unchanged.
        /// </summary>
        private static void storeLookUp_EditValueChanged(object sender, EventArgs e, ref GridView view)
        {
            LookUpEdit LUE = sender as LookUpEdit;

            if (LUE != null && LUE.EditValue != null)
            {
                var gg = view.DataSource as IList<MaintenanceRequestItemVO>;
                // Convert.ToString then Guid.Parse accepts an EditValue held as either a Guid or a
                // string. A value that is not a Guid throws FormatException.
                Guid SelectedId = Guid.Parse(Convert.ToString(LUE.EditValue));
                // ToList()[0] throws if no store in the editor's list has that Id.
                StoreVO selectedItem = (LUE.Properties.DataSource as IList<StoreVO>).Where(o => o.Id == SelectedId).ToList()[0];
                gg[view.FocusedRowHandle].Store = selectedItem;
            }
            return;
        }

        /// <summary>
        /// Resolves the picked Id to its TaxVO the same way as the store handler, then lets
        /// insertTax decide what the row receives.
        /// </summary>
        private static void taxLookUp_EditValueChanged(object sender, EventArgs e, ref GridView view)
        {
            LookUpEdit LUE = sender as LookUpEdit;

            if (LUE != null && LUE.EditValue != null)
            {
                Guid SelectedId = Guid.Parse(Convert.ToString(LUE.EditValue));
                TaxVO selectedItem = (LUE.Properties.DataSource as IList<TaxVO>).Where(o => o.Id == SelectedId).ToList()[0];

                insertTax(selectedItem, view.FocusedRowHandle, ref view);
            }
            return;
        }
        /// <summary>
        /// Acts on view.FocusedRowHandle. A row with no Item is left unchanged. For an item whose
        /// TaxKind is WithOutTax, the tax is cleared and the percentage set to 0 whatever was
        /// picked. Otherwise the row takes the tax and its PercentageTax. UpdateCurrentRow commits
        /// the row so the view shows the new values.
        /// </summary>
        private static void insertTax(TaxVO tax, int focusedRowHandle, ref GridView view)
        {
            var grid = view.DataSource as IList<MaintenanceRequestItemVO>;
            int RowHandle = view.FocusedRowHandle;
            if (grid[RowHandle].Item != null)
            {
                if (grid[RowHandle].Item.TaxKind == ItemVO.TaxKinds.WithOutTax)
                {
                    grid[RowHandle].Tax = null;
                    grid[RowHandle].PercentageTax = 0;
                    view.UpdateCurrentRow();

                    return;
                }
                grid[RowHandle].Tax = tax;
                grid[RowHandle].PercentageTax = tax.PercentageTax;
                view.UpdateCurrentRow();
            }
            else
            {
                return;
            }
        }


        /// <summary>
        /// AppHelper.Code is static shared state. It is overwritten only when the view has an
        /// editing value, otherwise the last stored code is reused. Lookup order is by code, then
        /// unit barcode, then barcode format, then a multi-select dialog whose picks come back in
        /// AppHelper.ObjectList.
        /// </summary>
        public async static Task itemInsert(int rowHandle, MaintenanceRequestVO maintenanceRequest,
        GridView gvRequestItem, MaintenanceRequestFDM fdm, StoreVO mainStore, TaxVO taxDefualt)
        {
            ItemVO selectedItem = null;
            IList<ItemVO> itemList = new List<ItemVO>();

            if (gvRequestItem.EditingValue != null)
            {
                AppHelper.Code = gvRequestItem.EditingValue.ToString();
            }
            var gg = gvRequestItem.DataSource as IList<MaintenanceRequestItemVO>;

            // An empty code skips the code lookup, but the unit barcode lookup below still runs
            // with it.
            if (AppHelper.Code != "")
                selectedItem = await fdm.GetItemByCode(AppHelper.Code, ItemVO.Filters.None);
            if (selectedItem == null)
            {
                selectedItem = await fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (selectedItem == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    selectedItem = await fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }

                if (selectedItem == null)
                {
                    frmServerSelect dx = new frmServerSelect(SearchKinds.GetItemVO_Name, Guid.Empty, ItemVO.Filters.None, null, null);
                    // MultiSelect is static and is set after construction but before ShowDialog,
                    // so the dialog opens in multi-select mode.
                    frmServerSelect.MultiSelect = true;
                    dx.ShowDialog();
                    if (AppHelper.ObjectList != null)
                    {
                        itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                    }
                }
            }
            // A direct match reaches this point with itemList still empty, so the list holds
            // either this one item or the dialog's picks, never both.
            if (selectedItem != null)
            {
                itemList.Add(selectedItem);
            }

            // Each pass fills the row at rowHandle and appends an empty row, so the next pass
            // finds a row at rowHandle + 1. For example, three picks starting at row 2 fill rows
            // 2, 3 and 4 and leave an empty row 5.
            foreach (var item in itemList)
            {
                gg[rowHandle].Item = item;
                // The default tax is applied before the other fields. It is skipped for WithOutTax
                // items, as in insertTax.
                insertTax_RequestItem(taxDefualt, rowHandle, ref gvRequestItem);

                gg[rowHandle].Store = mainStore;
                gg[rowHandle].Quantity = 1;
                // The price starts at the item's SalePrice and can be edited afterwards.
                gg[rowHandle].ItemPrice = item.SalePrice;
                gridViewInvoiceAddNewRow(ref gvRequestItem);
                rowHandle++;
            }

            // After the loop rowHandle is one past the last filled row, so focus returns to that
            // row's Quantity cell; in the example above, row 4. When nothing was found, focus
            // moves to the row above the edited one.
            gvRequestItem.FocusedRowHandle = rowHandle - 1;
            gvRequestItem.FocusedColumn = gvRequestItem.Columns["Quantity"];
            gvRequestItem.ShowEditor();
        }
        /// <summary>
        /// Works on the given RowHandle rather than the focused row. It needs a row with a non-null
        /// Item, and a non-null taxDefualt unless the item is WithOutTax, because PercentageTax is
        /// read from it.
        /// </summary>
        private static void insertTax_RequestItem(TaxVO taxDefualt, int RowHandle, ref GridView gvRequestItem)
        {
            var gg = gvRequestItem.DataSource as IList<MaintenanceRequestItemVO>;

            if (gg[RowHandle].Item.TaxKind == ItemVO.TaxKinds.WithOutTax)
            {
                gg[RowHandle].Tax = null;
                gg[RowHandle].PercentageTax = 0;
                gvRequestItem.UpdateCurrentRow();

                return;
            }
            gg[RowHandle].Tax = taxDefualt;
            gg[RowHandle].PercentageTax = taxDefualt.PercentageTax;
            gvRequestItem.UpdateCurrentRow();
        }
        /// <summary>
        /// Appends a blank MaintenanceRequestItemVO to the bound list. RefreshData makes the view
        /// read the list again so the new row appears.
        /// </summary>
        private static void gridViewInvoiceAddNewRow(ref GridView gvRequestItem)
        {
            var gg = gvRequestItem.DataSource as IList<MaintenanceRequestItemVO>;
            gg.Add(new MaintenanceRequestItemVO());
            gvRequestItem.RefreshData();
        }
    }
}
