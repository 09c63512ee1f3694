/*
 * Resolves a scanned or typed code (held in AppHelper.Code) to one or more items and writes them
 * into the rows of the invoice grid, whose DataSource is used as an IList<InvoiceItemVO>
 * throughout. The lookup tries a QR-code parse, then a code lookup, a unit barcode, a barcode
 * format and, for purchase kinds, a serial number, and finally falls back to a multi-select dialog
 * whose picks come back through AppHelper.ObjectList. Each resolved item then passes through the
 * same steps: add-on row placement, order matching, and price, quantity and expiry read from the
 * barcode. After those come quantity collection, store, unit and price, tax, special offers and
 * classification discounts. ChooseItem is used only by the add-on step, to let the user focus the
 * row an add-on belongs to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using Data.CommonMethods;
using System.Windows.Forms;
using Data.VO.Store;
using static Data.VO.Store.InvoiceVO;
using static Data.VO.Store.ItemVO;
using Data.VO.Commons;
using static Data.VO.Store.InvoiceItemVO;
using System.Data;
using System.Globalization;
using Data.VO.Accounts;
using Data.VO.Settings;
using AppServer.BaseForm;
using FDM.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace AppServer.AppCode
{


    public partial class AppInvoiceHelper
    {
      

      

    

        /// <summary>
        /// Fills the row at RowHandle and moves RowHandle forward one row per inserted item. It
        /// returns the filled rows together with the serial-number flag. The list is null when the
        /// selection dialog returns nothing or no parent row is chosen for an add-on, and both of
        /// these early exits leave AppHelper.Code and the editor focus untouched.
        /// </summary>
        public static async Task<(IList<InvoiceItemVO> invoiceItemList, bool InsertItemSerialNumber)> InsertItem(GridView gridViewInvoice, InvoiceVO invoice,bool insertItemSerialNumber, int RowHandle, decimal itemPrice, decimal itemQuantity, 
            ItemAttributeVO secondaryUnit, StoreVO mainStore, TaxVO taxDefualt, bool isTaxable, InvoiceSettingsVO invoiceSettings, InvoiceFDM fdm, bool isConvertFromOrder = false, 
            bool includeSpecialItems = true,ItemVO itemParam=null, InvoiceItemVO.RowRefKinds rowRefKind = RowRefKinds.None, ItemVO.Filters filter = ItemVO.Filters.None, AddOnsTypes addOnsType = AddOnsTypes.New)




           

        {

            ItemVO item = itemParam;
            IList<ItemVO> itemList = new List<ItemVO>();
            IList<InvoiceItemVO> invoiceItemList = new List<InvoiceItemVO>();
           
            // InputCode keeps what the user actually entered, taking the open editor's value when
            // there is one and otherwise the shared code.
            if (gridViewInvoice.EditingValue != null)
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InputCode = gridViewInvoice.EditingValue.ToString();
               
            }
            else
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InputCode = AppHelper.Code;
                
            }

           



            //Insert QR-Code Item
            if (!string.IsNullOrEmpty(AppHelper.Code))
            {

                // A non-null parse result replaces the item, price, quantity, unit and store
                // arguments, so later steps use the values carried by the QR code. Its row is
                // stored at the focused row rather than at RowHandle.
                var invoiceItem = await ParseQRCodeDataAsync(AppHelper.Code, fdm, gridViewInvoice, RowHandle, itemPrice, itemQuantity, secondaryUnit, mainStore);
              
                if (invoiceItem != null)
                {
                    item = invoiceItem.Item;
                    itemPrice = invoiceItem.ItemPrice;
                    itemQuantity = invoiceItem.Quantity;
                    secondaryUnit = invoiceItem.Unit;
                    mainStore = invoiceItem.Store;

                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle] = invoiceItem;

                }


            }

            //Serach By ItemCode or Name

            if (!string.IsNullOrEmpty(AppHelper.Code))
            {
                // The code lookup is skipped when the QR parse already produced an item.
                if (item == null)
                {
                    item = await fdm.GetItemByCodeSelect(AppHelper.Code,filter);
                }
            }



            // The whole barcode and serial-number chain, including the dialog, runs only when no
            // item is known yet and the caller passed no unit. A caller-supplied unit with no
            // match therefore ends with an empty item list.
            if (item == null && secondaryUnit == null)
            {
                item = await fdm.GetItemByUnitBarCode(AppHelper.Code);
                if (item == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    item = await fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }
                if (item == null && !string.IsNullOrEmpty(AppHelper.Code))
                {

                    // A serial-number match is tried only on Purchase and PurchaseReturns
                    // invoices. A hit sets the returned flag, which later stops the cursor from
                    // moving to the next column.
                    if (invoice.Kind == InvoiceVO.Kinds.Purchase || invoice.Kind == InvoiceVO.Kinds.PurchaseReturns)
                    {
                        item = await fdm.GetItemBySerialNumber(AppHelper.Code);
                        if (item != null)
                        {
                            insertItemSerialNumber = true;
                        }
                    }
                }

                if (item == null)
                {
                    var lstItemGroupId = invoice.InvoiceProperty.InvoiceItemGroups.Select(o => o.ItemGroup.Id).ToList();
                    // The dialog is limited by the filter and the invoice's item groups, and
                    // MultiSelect is a static switch set before it opens. The selected objects are
                    // read back from AppHelper.ObjectList after it closes.
                    frmServerSelect frm = new frmServerSelect(SearchKinds.ItemSelect, filter: filter, invoiceItemGroups: invoice.InvoiceProperty.InvoiceItemGroups);
                    frmServerSelect.MultiSelect = true;
                    frm.ShowDialog();
                    // The typed text is cleared and the editor closed so the raw code is not
                    // committed into the cell.
                    gridViewInvoice.EditingValue = null;
                    gridViewInvoice.CloseEditor();
                    if (AppHelper.ObjectList == null || AppHelper.ObjectList.Count == 0)
                    {
                        return (null, insertItemSerialNumber);


                    }
                    else
                    {
                        if (AppHelper.ObjectList != null)
                        {
                            // Every selected object is cast to ItemVO, so the list may hold
                            // several items, each inserted in turn by the loop below.
                            itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();

                        }
                    }

                }
                else
                {
                    // For an item found by a lookup, the unit whose barcode equals the code,
                    // ignoring case, becomes the row's unit. For example, code "abc1" matches a
                    // unit barcode "ABC1". No match leaves secondaryUnit null, which later means
                    // the main barcode was scanned.
                    secondaryUnit = item.Units.FirstOrDefault(o => string.Equals(o.BarCode, AppHelper.Code, StringComparison.OrdinalIgnoreCase))?.Unit;
                    if (secondaryUnit != null)
                    {
                        secondaryUnit.BarCode = AppHelper.Code;
                    }
                }
            }

         


            // A directly found item is added to the list; the dialog only runs when no item was
            // found, so the list comes from one path or the other.
            if (item != null)
            {
                itemList.Add(item);

            }
            //Add item in Invoice
            foreach (var itemcurrent in itemList)
            {
               

                // Items whose group uses the Select service option are add-ons and are placed
                // under a parent row. If the item has no add-on list and the focused row is empty,
                // the user is asked to pick the parent, and the method returns null if none is
                // picked.
                if(itemcurrent.ItemGroup.ServiceOption == StoreVO.ServiceOptions.Select)
                {
                    if (itemcurrent.ItemAddOnList == null || itemcurrent.ItemAddOnList.Count <= 0)
                    {
                        if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item==null && addOnsType==AddOnsTypes.New)
                        {
                            ChooseItem(gridViewInvoice);
                            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Item == null && addOnsType == AddOnsTypes.New)
                            {
                                return (null, insertItemSerialNumber);
                            }
                        }

                    }
                   
                    var selectedInvoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];

                    var index = gridViewInvoice.FocusedRowHandle;
                    ItemVO itemOffer;
                    InvoiceItemVO.RowStatuses rowStatus;
                    // When the focused row is itself an add-on, its parent item is used as the
                    // offer item.
                    itemOffer = selectedInvoiceItem.itemSpecialOfferParent ?? selectedInvoiceItem.Item;
                    // Walks up from an add-on row to its parent row, whose RowStatus the new
                    // add-on row copies.
                    while (selectedInvoiceItem.itemSpecialOfferParent != null)
                    {
                        index--; 
                        selectedInvoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index];
                    }
                    rowStatus = selectedInvoiceItem.RowStatus;
                    // Starting after the parent, existing add-on rows are renumbered 1, 2, … in
                    // ItemGiftParentRow. At the first row that is not an add-on, a blank add-on
                    // row is inserted and becomes RowHandle. For example, with the parent at 3 and
                    // add-ons at 4 and 5, rows 4 and 5 get 1 and 2, and a new row is inserted at 6
                    // with 3.
                    for (int i = 1; i < gridViewInvoice.RowCount && addOnsType==AddOnsTypes.New; i++)
                    {
                        if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[++index].itemSpecialOfferParent == null)
                        {
                            (gridViewInvoice.DataSource as IList<InvoiceItemVO>).Insert(index, new InvoiceItemVO());
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].itemSpecialOfferParent = itemOffer;
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemGiftParentRow = i;
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].RowStatus = rowStatus;
                            RowHandle = index;
                            break;
                        }
                       
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemGiftParentRow = i;
                    }
                    


                }
             
               

                // When the invoice imports orders by item, the item must appear in one of the
                // invoice's orders. If it does not, a message is shown and the item is skipped. If
                // it does, the row is linked to the order line and takes its price.
                if (invoice.InvoiceProperty.OrderImportType == InvoicePropertiesVO.OrderImportTypes.Item && invoice.Orders != null)
                {
                    var orderItem = invoice.Orders.SelectMany(o => o.OrderItems).FirstOrDefault(orderItem => orderItem.Item.Id == itemcurrent.Id);

                    if (orderItem == null)
                    {
                        AppHelper.ShowMessage("item Code: " + itemcurrent.Code + " is NOT part of the selected order");
                    
                        continue;
                    }
                    else
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].OrderItemSource = orderItem;
                        itemPrice = orderItem.ItemPrice;


                    }
                  
                }

                if (invoice.InvoiceProperty.IsPlayingSound)
                {
                    AppHelper.PlaySoundItemInsert();
                }
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemSequence = RowHandle;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item = itemcurrent;

                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].RowRefKind = rowRefKind;




                // A row already linked to an invoice keeps that link.
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Invoice == null)
                {
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Invoice = invoice;
                }

                //In case Item use Barcode Format && only one item in the list
                //Secondary Unit==null Mean is scanned with the main barcode NOT the the secondart unit barcode
                if (itemcurrent.EnableBarcodeFormat && itemList.Count == 1 && !string.IsNullOrEmpty(AppHelper.Code) && secondaryUnit == null)
                {
                    // The start positions are 1-based. For example, with code "2012345012508",
                    // PriceDigitStart 8, PriceDigits 5 and PriceDecimal 2, the substring is
                    // "01250" and becomes "012.50" before conversion. The result is then divided
                    // by PriceDivision and multiplied by PriceMultiplication, each only when it is
                    // non-zero.
                    try
                    {
                        if (itemcurrent.PriceDigits > 0)
                        {
                            var barcodePriceString = AppHelper.Code.Substring(itemcurrent.PriceDigitStart - 1, itemcurrent.PriceDigits);
                            barcodePriceString = barcodePriceString.Insert(barcodePriceString.Length - itemcurrent.PriceDecimal, ".");
                            itemPrice = barcodePriceString.ToDecimalBase();
                            itemPrice = itemcurrent.PriceDivision != 0 ? (itemPrice / itemcurrent.PriceDivision) : itemPrice;
                            itemPrice = itemcurrent.PriceMultiplication != 0 ? (itemPrice * itemcurrent.PriceMultiplication) : itemPrice;
                        }

                        // Quantity is read the same way as price, using the quantity start,
                        // length, decimal count, divisor and multiplier.
                        if (itemcurrent.QuantityDigits > 0)
                        {
                            var barcodeQuantityString = AppHelper.Code.Substring(itemcurrent.QuantityDigitStart - 1, itemcurrent.QuantityDigits);
                            barcodeQuantityString = barcodeQuantityString.Insert(barcodeQuantityString.Length - itemcurrent.QuantityDecimal, ".");
                            itemQuantity = barcodeQuantityString.ToDecimalBase();
                            itemQuantity = itemcurrent.QuantityDivision != 0 ? (itemQuantity / itemcurrent.QuantityDivision) : itemQuantity;
                            itemQuantity = itemcurrent.QuantityMultiplication != 0 ? (itemQuantity * itemcurrent.QuantityMultiplication) : itemQuantity;
                        }

                        // The expiry segment is read as month from its first two characters and
                        // year from its last two. For example, "0527" gives month 5 and a
                        // two-digit year of 27, which the invariant calendar widens to four
                        // digits. The date is set to the first of that month.
                        if(itemcurrent.UseExpiryDate)
                        {
                            //EMd/yy
                            var barcoedingString= AppHelper.Code.Substring(itemcurrent.ExpiryDateDigitStart - 1, itemcurrent.ExpiryDateDigits);
                            var year = Convert.ToInt16(barcoedingString.Substring(barcoedingString.Length-2,2));
                            var month = Convert.ToInt16(barcoedingString.Substring(0,2));

                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ExpiryDate = new DateTime(CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(year), month, 1);
                        }
                        
                    }
                    catch (Exception)
                    {
                        // Any failure in these steps, such as a code too short for Substring or a
                        // non-numeric segment, only shows this message. Values parsed before the
                        // failure stay in use.
                        AppHelper.ShowMessage("Barcode Format is not correct");
                    }

                }

                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Quantity = itemQuantity;
                // The quantity is rounded per the invoice settings right after it is stored,
                // before the collect check compares rows.
                QuantityRound(ref gridViewInvoice, RowHandle, invoice);
                // Counts the non-add-on rows of this item, including the row just filled.
                var itemQuantityTotal = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null && o.Item.Id == itemcurrent.Id && o.itemSpecialOfferParent == null).Count();

                //In case Items Collect and if Invoice row has only 1 item
                if (invoice.InvoiceProperty.IsQuantityCollect && itemQuantityTotal > 1 && !isConvertFromOrder && !itemcurrent.IsSpecialOfferEnable)
                {
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).First(o => o.Item != null && o != ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle] && o.Item.Id == itemcurrent.Id && o.itemSpecialOfferParent == null).Quantity =
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).First(o => o.Item != null && o != ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle] && o.Item.Id == itemcurrent.Id && o.itemSpecialOfferParent == null).Quantity + ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Quantity;
                    // Reached only when collecting quantities and another non-add-on row already
                    // holds this item; the new quantity has just been added to the first such row.
                    // For example, if a row holds 3 and 1 more is scanned, that row becomes 4. The
                    // current row is then blanked and the item skips store, price and tax handling
                    // without advancing RowHandle.
                    if (itemQuantityTotal > 1)

                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle] = new InvoiceItemVO();
                        gridViewInvoice.RefreshData();
                        continue;


                    }
                }

                // The row takes the invoice's own store when one is set, otherwise the main store
                // returned by UpdateMainStoreAsync.
                mainStore = await fdm.UpdateMainStoreAsync(invoice, mainStore);
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Store = invoice.Store == null ? mainStore : invoice.Store;

                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Unit = secondaryUnit == null ? await fdm.GetMainUnit(itemcurrent) : secondaryUnit;

                    // The balance check runs after store and unit are set on the row, before the
                    // price is applied.
                    await checkItemBalance(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle]);

                    // The price passed here may come from the QR code, the order line or the
                    // barcode, or may be the caller's value.
                    await setItemPrice(secondaryUnit, invoice, RowHandle, itemcurrent, itemPrice, itemQuantity, gridViewInvoice, fdm);

                    ItemPriceRound(ref gridViewInvoice, RowHandle, invoice);
                    // The cost is copied only when an ItemCost column exists and is visible.
                    if (gridViewInvoice.Columns.Any(o => o.Name.Equals("ItemCost")) && gridViewInvoice.Columns["ItemCost"].Visible)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemCost = itemcurrent.CostPrice;
                    }


                // On purchases with EnforceInsertSalePriceMoreCost, a row priced below the item's
                // cost is removed and the item skipped. For example, a cost of 10 and a price of 8
                // removes the row.
                if (invoice.Kind == InvoiceVO.Kinds.Purchase)
                {
                    if (invoice.InvoiceProperty.EnforceInsertSalePriceMoreCost)
                    {
                        if(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice != itemcurrent.CostPrice && ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice < itemcurrent.CostPrice)
                        {
                            (gridViewInvoice.DataSource as IList<InvoiceItemVO>).RemoveAt(RowHandle);
                            continue;
                        }
                    }
                }






                // Color and size are copied only on Sales invoices.
                if (itemcurrent.UseColor && invoice.Kind == InvoiceVO.Kinds.Sales)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemColor = itemcurrent.Color;
                    }
                    if (itemcurrent.UseSize && invoice.Kind == InvoiceVO.Kinds.Sales)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemSize = itemcurrent.Size;
                    }


                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle] = InsertTaxForItem((IList<InvoiceItemVO>)gridViewInvoice.DataSource, itemcurrent, RowHandle, taxDefualt, isTaxable);
                  
                    SubscriptionAdd(itemcurrent, ref gridViewInvoice, RowHandle, invoice.CustomerSupplier);

                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].CostCenter = invoice.CostCenter;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Project = invoice.Project;

                    // The row is added to the result before a new blank row is appended, so
                    // RowHandle - 1 refers to the row just filled from here on.
                    invoiceItemList.Add(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle]);

                    gridViewInvoiceAddNewRow(ref gridViewInvoice);
                    RowHandle = RowHandle + 1;

                // The price is reset so the next item in the list does not reuse a barcode, QR or
                // order price.
                itemPrice = default;
                    // Special offers apply only to Purchase and Pos invoices when both the
                    // settings and the item enable them. An offer-enabled item always skips the
                    // discount step below, even when the offer period check fails.
                    if (includeSpecialItems)
                    {
                        if (invoice.Kind == InvoiceVO.Kinds.Purchase || invoice.Kind == InvoiceVO.Kinds.Pos)
                        {
                            if (invoiceSettings != null && invoiceSettings.IsSpecialOfferEnable)
                            {
                                if (itemcurrent.IsSpecialOfferEnable) 
                                {
                                    // The offer is active when the current time lies between both
                                    // dates, or when no start date is set at all.
                                    if (itemcurrent.SpecialFromDate != null && itemcurrent.SpecialFromDate.Value <= DateTime.Now && itemcurrent.SpecialToDate != null && itemcurrent.SpecialToDate.Value >= DateTime.Now
                                        || itemcurrent.SpecialFromDate == null)
                                    {

                                        // The offer rows are added starting at the current
                                        // RowHandle, which is the row after the one just filled.
                                        await AddSpecialItems(itemcurrent, gridViewInvoice, itemcurrent.ItemSpecialOffers, RowHandle, mainStore, invoice.InvoiceProperty.IsQuantityCollect, taxDefualt, isTaxable, invoiceSettings.ShowSpecialOfferNotification);

                                    }
                                    continue;
                                }
                            }

                        }
                    }
                    // A discount is applied to the filled row only when it has none. The
                    // customer's classification discount is preferred, and the representative's is
                    // used only when the customer has none.
                    if (string.IsNullOrEmpty(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle - 1].Discount))
                    {
                        var previousHandle= RowHandle - 1;


                        if (invoice.CustomerSupplier != null && invoice.CustomerSupplier.Classification != null
                            && !string.IsNullOrEmpty(invoice.CustomerSupplier.Classification.Discount))
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[ previousHandle].Discount = invoice.CustomerSupplier.Classification.Discount;

                            applayItemDiscount(ref gridViewInvoice, previousHandle, fdm);
                        }

                        else if (invoice.Representative != null && invoice.Representative.Classification != null
                            && !string.IsNullOrEmpty(invoice.Representative.Classification.Discount))
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[previousHandle].Discount = invoice.Representative.Classification.Discount;

                            applayItemDiscount(ref gridViewInvoice, previousHandle, fdm);
                        }

                    }
                
            }

            // After all items, the editor is cleared and the grid is focused on the last row
            // filled.
            gridViewInvoice.EditingValue = null;
           
            gridViewInvoice.Focus();
            gridViewInvoice.FocusedRowHandle = RowHandle - 1;
            // After a serial-number match the cursor stays in the current column instead of moving
            // on.
            if(!insertItemSerialNumber)
            movetoNextColumn(ref gridViewInvoice);
            secondaryUnit = null;
            gridViewInvoice.RefreshData();

            // Clearing the shared code here keeps the next call from reusing it; the early returns
            // above skip this.
            AppHelper.Code = "";
            return (invoiceItemList, insertItemSerialNumber);

            
        }
        /// <summary>
        /// Lets the user pick the parent row for an add-on. Only filled rows whose item group is
        /// not an add-on group are offered, and with none the method returns without showing
        /// anything.
        /// </summary>
        private static void ChooseItem(DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice)
        {
            var invoiceItemListFiltered = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(x => x.Item!=null && x.Item.ItemGroup.ServiceOption!=StoreVO.ServiceOptions.Select).ToList();
            if (gridViewInvoice.DataSource == null || invoiceItemListFiltered.Count == 0)

            { return; }
            using (var frm = new frmAppSelectTile())
            {
                frm.InvoiceItemList = invoiceItemListFiltered;
                frm.Show(frmAppSelectTile.EntityKind.InvoiceItemList);
                if (frm.invoiceItem != null)
                {
                    // The chosen row's position in the data source becomes the focused row, which
                    // the caller reads back to check for an item.
                    gridViewInvoice.FocusedRowHandle = ((IList <InvoiceItemVO>)gridViewInvoice.DataSource).IndexOf(frm.invoiceItem);
                }

            }
        }
    }
}
