/*
 * Edits invoice-style grids whose DataSource is cast to an IList of row objects and indexed by row
 * handle. Each helper writes straight into those row objects and then refreshes the view so the
 * grid shows the changes. Item and serial lookups pass the typed or scanned text through the
 * shared static AppHelper.Code, and take multi-select dialog results from AppHelper.ObjectList.
 * InsertSerialNumber ends by calling movetoNextColumn, so focus moves on after a serial is added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using FDM;
using FDM.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Data.VO.Accounts;

namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {
        /// <summary>
        /// Turns the row's Discount text into an amount through fdm.FormulaCalculation, scales it
        /// to the gross total, and writes back the amount and its percentage. Example:
        /// tax-inclusive invoice, Total 200, TotalGross 180, formula result 10 gives
        /// DiscountedMoney = 10 * (180 / 200) = 9. If discounts exclude tax, total is TotalGross,
        /// the ratio is 1 and the amount is the formula result unchanged.
        /// </summary>
        public static void applayItemDiscount(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice, int currentRowHandle, InvoiceFDM fdm)
        {
            var q = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].Discount;
            var total = default(decimal);

            var invoice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].Invoice;
            // Without an invoice, total stays zero, and the discount is skipped. A row
            // needs an invoice and a non-zero base.
            if (invoice != null)
            {
                if (invoice.InvoiceProperty.IsDiscountInclusiveTax)
                {
                    total = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].Total;
                }
                else
                {
                    total = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].TotalGross;
                }
            }

            // Returning here also keeps the later division by total from dividing by zero.
            if (total == 0)
                return;
            var result = (decimal)fdm.FormulaCalculation(q, total, false);
            var paidBalance = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].TotalGross;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].DiscountedMoney = result * (paidBalance / total);
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].Discount = AppHelper.ConvertToString(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].DiscountedMoney);
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].DiscountPercentage = AppHelper.ConvertToString(fdm.ConvertNumberToPercentage(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[currentRowHandle].DiscountedMoney, total));
        }
        /// <summary>
        /// Acts only when the item's class is marked Subscription. The subscription object and its
        /// date window (now to now plus SubscriptionDays) are created once per row. Subscriber and
        /// the back-link to the row are reassigned on every call, so a changed customer replaces
        /// the old one.
        /// </summary>
        private static void SubscriptionAdd(ItemVO itemcurrent, ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice, int RowHandle, CustomerSupplierVO customerSupplier)
        {
            if (itemcurrent != null && itemcurrent.ItemClass != null && itemcurrent.ItemClass.Subscription)
            {
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription == null)
                {
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription = new InvoiceItemSubscriptionVO();
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription.SubscriptionFromDate = DateTime.Now;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription.SubscriptionToDate = DateTime.Now.AddDays(itemcurrent.ItemClass.SubscriptionDays);
                }
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription.Subscriber = customerSupplier;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription.InvoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
            }
        }
        /// <summary>
        /// Moves focus through the entry order Code, Name, Quantity, ItemPrice, matching on the
        /// focused column's Name. Any other column, or no focused column, leaves focus where it is.
        /// </summary>
        public static void movetoNextColumn(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice)
        {
            if (gridViewInvoice.FocusedColumn == null) return;
            // From Code the focus goes down one row and back to the item code column, whichever of
            // the two code field names this grid has. If neither exists, only the row changes.
            if (gridViewInvoice.FocusedColumn.Name.Equals("Code"))
            {
                gridViewInvoice.FocusedRowHandle++;
                if (gridViewInvoice.Columns.Any(o => o.FieldName.Equals("Item.CodeDisplay")))
                {
                    gridViewInvoice.FocusedColumn = gridViewInvoice.Columns["Item.CodeDisplay"];
                    return;
                }
                else if (gridViewInvoice.Columns.Any(o => o.FieldName.Equals("Item.Code")))
                {
                    gridViewInvoice.FocusedColumn = gridViewInvoice.Columns["Item.Code"];
                    return;
                }


            }
            else if (gridViewInvoice.FocusedColumn.Name.Equals("Name"))
            {
                gridViewInvoice.FocusedColumn = gridViewInvoice.Columns["Quantity"];
            }
            else if (gridViewInvoice.FocusedColumn.Name.Equals("Quantity"))
            {
                gridViewInvoice.FocusedColumn = gridViewInvoice.Columns["ItemPrice"];
            }
            else if (gridViewInvoice.FocusedColumn.Name.Equals("ItemPrice"))
            {
                // After the price, entry continues on the next row at the item name.
                gridViewInvoice.FocusedRowHandle++;
                gridViewInvoice.FocusedColumn = gridViewInvoice.Columns["Item.Name"];
            }
        }
        /// <summary>
        /// Removal depends on the invoice's RemoveRowKind. ZeroQuantity keeps the row but zeroes
        /// its quantity and marks it Canceled. Remove takes the row out of the list, and with it
        /// linked special-offer rows. Any other kind changes nothing except the refresh at the end.
        /// </summary>
        public static void DeleteInvoiceItem(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice, InvoiceVO invoice)
        {
            if (invoice.InvoiceProperty.RemoveRowKind == InvoicePropertiesVO.RemoveRowKinds.ZeroQuantity)
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Quantity = 0;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].RowStatus = InvoiceItemVO.RowStatuses.Canceled;
            }
            else if (invoice.InvoiceProperty.RemoveRowKind == InvoicePropertiesVO.RemoveRowKinds.Remove)
            {
                // In Remove mode a row with no Item is left in place.
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item != null)
                {
                    var focusedRow = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];
                    if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item.ItemSpecialOffers != null &&
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item.ItemSpecialOffers.Count > 0)
                    {
                        // For each special offer on the focused item, the first other row whose
                        // item Id matches the offer's ItemSpecial is collected. Rows are gathered
                        // first and removed afterwards, so the list is not changed while it is
                        // being searched.
                        var itemOfferList = new List<InvoiceItemVO>();
                        foreach (var itemSpecialOffer in ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item.ItemSpecialOffers)
                        {
                            itemOfferList.Add(((IList<InvoiceItemVO>)gridViewInvoice.DataSource).FirstOrDefault(o => o != focusedRow && o.Item != null && o.Item.Id == itemSpecialOffer.ItemSpecial.Id));
                        }

                        foreach (var item in itemOfferList)
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Remove(item);
                        }
                    }
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Remove(focusedRow);
                }
            }
            gridViewInvoice.RefreshData();
        }

        /// <summary>
        /// Resolves the edited text to one or more items and writes them into consecutive component
        /// rows of a parent item. The lookups run in order: by item code, then unit barcode, then
        /// barcode format (only for non-empty text), then a multi-select dialog.
        /// </summary>
        public static async System.Threading.Tasks.Task InsertItem(DevExpress.XtraGrid.Views.Grid.GridView gvItemRow, ItemVO itemParent, int RowHandle, ItemFDM fdm)
        {
            ItemVO itemcurrent = null;
            IList<ItemVO> itemList = new List<ItemVO>();
            if (gvItemRow.EditingValue != null)
            {
                // When no editor value is present, the code already held in AppHelper.Code is
                // used.
                AppHelper.Code = gvItemRow.EditingValue.ToString();
            }

            if (AppHelper.Code != "" && itemcurrent == null)
            {
                itemcurrent = await fdm.GetItemByCode(AppHelper.Code);
            }

            if (itemcurrent == null)
            {
                itemcurrent = await fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (itemcurrent == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    itemcurrent = await fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }
                // No lookup matched, so the user picks items in the dialog. Its selection is read
                // from AppHelper.ObjectList. An empty selection returns without changing any row.
                if (itemcurrent == null)
                {
                    AppServer.BaseForm.frmServerSelect item = new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.Item);
                    AppServer.BaseForm.frmServerSelect.MultiSelect = true;
                    item.ShowDialog();
                    gvItemRow.EditingValue = null;
                    gvItemRow.CloseEditor();
                    if (AppHelper.ObjectList == null || AppHelper.ObjectList.Count == 0)
                    {
                        return;
                    }
                    if (AppHelper.ObjectList != null)
                    {
                        itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                    }
                }
            }

            if (itemcurrent != null)
            {
                itemList.Add(itemcurrent);
            }

            // Each picked item fills the row at RowHandle, then a blank row is appended and
            // RowHandle advances. Example: two items starting at handle 3 fill rows 3 and 4,
            // RowHandle ends at 5, and focus lands on row 4. An item with the parent's own Id is
            // skipped, so the parent is never listed as its own component. ItemParent is set only
            // if the row has none yet.
            foreach (var item in itemList)
            {
                if (item.Id != itemParent.Id)
                {
                    ((IList<ItemRawVO>)gvItemRow.DataSource)[RowHandle].Item = item;

                    if (((IList<ItemRawVO>)gvItemRow.DataSource)[RowHandle].ItemParent == null)
                    {
                        ((IList<ItemRawVO>)gvItemRow.DataSource)[RowHandle].ItemParent = itemParent;
                    }
                    ((IList<ItemRawVO>)gvItemRow.DataSource)[RowHandle].ItemPrice = item.SalePrice;
                    ((IList<ItemRawVO>)gvItemRow.DataSource)[RowHandle].Unit = await fdm.GetMainUnit(item);
                    AppInvoiceHelper.gridViewAddNewRow(ref gvItemRow);
                    RowHandle++;
                }
            }
            gvItemRow.EditingValue = null;
            gvItemRow.FocusedRowHandle = RowHandle - 1;
            gvItemRow.RefreshData();
            // Clearing the shared code keeps a later lookup from reusing this text.
            AppHelper.Code = "";

        }
        /// <summary>
        /// Does nothing when the grid has no data source. Otherwise appends an empty component row
        /// so InsertItem has a row to fill next.
        /// </summary>
        private static void gridViewAddNewRow(ref DevExpress.XtraGrid.Views.Grid.GridView gvItemRow)
        {

            if (gvItemRow.DataSource == null)
                return;
            ((IList<ItemRawVO>)gvItemRow.DataSource).Add(new ItemRawVO());
            gvItemRow.RefreshData();
        }

        /// <summary>
        /// Same as gridViewAddNewRow, but for invoice line rows.
        /// </summary>
        public static void gridViewInvoiceAddNewRow(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice)
        {

            if (gridViewInvoice.DataSource == null)
                return;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Add(new InvoiceItemVO());
            gridViewInvoice.RefreshData();
        }

        /// <summary>
        /// Only sales and sales-return invoices take outgoing serial numbers. Other kinds skip
        /// straight to moving focus.
        /// </summary>
        public static async System.Threading.Tasks.Task InsertSerialNumber(InvoiceVO invoice, DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice, DevExpress.XtraGrid.Views.Grid.GridView gvSerialNumber, DevExpress.XtraGrid.GridControl gcSerialNumber,
            bool insertItemSerialNumber, InvoiceFDM fdm, string serialCode = null)
        {
            if (invoice.Kind == InvoiceVO.Kinds.Sales || invoice.Kind == InvoiceVO.Kinds.SalesReturned)
            {
                if (gvSerialNumber.EditingValue != null)
                {
                    AppHelper.Code = gvSerialNumber.EditingValue.ToString();
                }
                if (gvSerialNumber.EditingValue == null && !insertItemSerialNumber)
                {
                    AppHelper.Code = "";
                }
                // Ids of serials already on any line of this invoice. They are excluded from both
                // the code lookup and the dialog, so a serial cannot be added twice.
                var serialNumberIds = new List<Guid>();

                foreach (var i in invoice.InvoiceItems.Where(o => o.Item != null && o.ItemSerialNumbersOut != null).ToList())
                {
                    serialNumberIds.AddRange(i.ItemSerialNumbersOut.Where(o => o.Id != Guid.Empty).Select(o => o.Id).ToList());
                }
                ItemSerialNumberVO itemSerialNumberOld = null;
                if (!string.IsNullOrEmpty(serialCode))
                {
                    itemSerialNumberOld = await fdm.GetSerialNumber(serialCode, serialNumberIds);
                    // With insertItemSerialNumber set, a code that finds no free serial ends the
                    // call. Focus does not move in that case.
                    if (insertItemSerialNumber && itemSerialNumberOld == null)
                    {
                        insertItemSerialNumber = false;
                        return;
                    }
                }


                var serialList = new List<ItemSerialNumberVO>();
                var rowcurrent = (InvoiceItemVO)gridViewInvoice.GetFocusedRow();
                // With no code match and no insert flag, the user picks serials for the focused
                // row's item in a dialog. That dialog hides the already-used Ids. With the insert
                // flag set and no serialCode, serialList stays empty.
                if (itemSerialNumberOld == null && !insertItemSerialNumber)
                {
                    AppServer.BaseForm.frmServerSelect File = new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.ItemSerialNumber);
                    AppServer.BaseForm.frmServerSelect.MultiSelect = true;
                    File.Ids = serialNumberIds;
                    File.itemId = rowcurrent.Item.Id;
                    File.ShowDialog();
                    serialList = AppHelper.ObjectList.Cast<ItemSerialNumberVO>().Where(o => o != null).ToList();
                }
                else if (itemSerialNumberOld != null)
                {
                    serialList.Add(itemSerialNumberOld);
                }
                insertItemSerialNumber = false;
                if (rowcurrent.ItemSerialNumbersOut == null)
                {
                    rowcurrent.ItemSerialNumbersOut = new List<ItemSerialNumberVO>();
                }
                // fdm.ConvertSerialNumbersForSale receives the row and its existing serials as
                // well as the new picks. Its result is appended to the row's list, and the serial
                // grid is then bound to that same list.
                rowcurrent.ItemSerialNumbersOut.AddList(fdm.ConvertSerialNumbersForSale(rowcurrent, serialList, rowcurrent.ItemSerialNumbersOut));

                gcSerialNumber.DataSource = rowcurrent.ItemSerialNumbersOut;

                InsertRowsSerialNumber(rowcurrent, ref invoice, ref gvSerialNumber, ref gcSerialNumber);
            }

            AppInvoiceHelper.movetoNextColumn(ref gridViewInvoice);
        }
    }
}
