/*
 * Drives the order-entry grid, whose rows are OrderItemVO objects in a list bound as the
 * GridView's DataSource. Methods cast that list, read and write rows by index and then refresh the
 * view, so a grid row handle is used as a list index throughout. InsertItem turns a typed or
 * scanned code, passed through the static AppHelper.Code, into one or more filled rows (item,
 * unit, price, quantity, tax, rounding) and appends a blank row for the next entry. For sales with
 * offers enabled it calls AddSpecialItems, which adds gift rows, a line discount or alternative
 * items and, through ConfigSpesialItems, installs per-item row filter and style handlers kept in a
 * weak per-grid table. CellValueChanged recomputes dependent fields after a cell edit; the other
 * methods set column layout, lookup lists, notes, sizes, cost centers and a separate order-item
 * status grid, and selection dialogs hand back their choice through AppHelper.Obj or
 * AppHelper.ObjectList, read after the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Data.VO.Store;
using Data.CommonMethods;
using Data.VO.Commons;
using AppServer.BaseForm;
using WinControls;
using AppServer.Translataion;
using Data;
using Data.VO.Store.Reports;
using Data.VO.Accounts;
using System.Threading.Tasks;
using Data.DAO.Store;
using Data.DAO.Accounts;
using FDM;
using Data.VO.Settings;
using Business.Store;
using System.Drawing;
using Data.VO.Accounts.Reports;
using System.Runtime.CompilerServices;

namespace AppServer.AppCode
{
    /// <summary>
    /// All members are static; the only state kept between calls is the two static fields below,
    /// shared by every grid and form that uses this helper.
    /// </summary>
    public class AppOrderHelper
    {
        /// <summary>
        /// Shared unit DAO used by the special-offer paths to fetch an item's main unit; InsertItem
        /// gets units through its fdm parameter instead.
        /// </summary>
        static ItemUnitDAO daoItemUnit = new ItemUnitDAO();
        /// <summary>
        /// Special-offer row handlers attached to each grid, one pair per item id.
        /// </summary>
        private static readonly ConditionalWeakTable<GridView, Dictionary<object, Tuple<RowFilterEventHandler, RowStyleEventHandler>>> specialOfferHandlers = new ConditionalWeakTable<GridView, Dictionary<object, Tuple<RowFilterEventHandler, RowStyleEventHandler>>>();
        /// <summary>
        /// Fills row rowHandle from the code in AppHelper.Code, or from a dialog selection when no
        /// item matches. An itemPrice of 0 means the price is looked up; any other value is used as
        /// given unless the item is percentage-priced. itemQuantity is used as given unless the
        /// item's barcode format carries a quantity. A blank row is appended after each inserted
        /// item. At the end, focus moves to the index equal to the number of rows holding an item,
        /// and AppHelper.Code is cleared.
        /// </summary>
        public static async Task InsertItem(GridView gvOrder, OrderVO order, int rowHandle, decimal itemPrice, decimal itemQuantity, ItemAttributeVO secondaryUnit, StoreVO mainStore, TaxVO taxDefualt, bool isTaxable, InvoiceSettingsVO invoiceSettings, FDMBase fdm, Form form)
        {
            ItemVO item = null;
            IList<ItemVO> itemList = new List<ItemVO>();

            // AppHelper.Code may already be set by the caller, as SetOrderWorksheet does; when it
            // is empty, the text in the active cell editor is copied into it so the barcode
            // lookups below can use it.
            if (AppHelper.Code != "")
            {
                // The plain item code is tried first, limited to activated items; a hit skips both
                // barcode lookups.
                item = await fdm.GetItemByCodeSelect(AppHelper.Code, ItemVO.Filters.Activated);
            }
            else if (gvOrder.EditingValue != null)
            {
                AppHelper.Code = gvOrder.EditingValue.ToString();
            }

            // Barcode matching runs only when the code lookup failed and the caller gave no unit.
            // When a unit was given and the code lookup failed, item stays null, itemList stays
            // empty and no row is filled.
            if (item == null && secondaryUnit == null)
            {
                // A unit barcode is tried first; if that fails and the code is not empty,
                // GetItemBybarcodeFormat is tried, and an item found there may have its price and
                // quantity read from the code further down.
                item = await fdm.GetItemByUnitBarCode(AppHelper.Code);

                if (item == null && !string.IsNullOrEmpty(AppHelper.Code))
                {
                    item = await fdm.GetItemBybarcodeFormat(AppHelper.Code);
                }

                ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].InputCode = AppHelper.Code;

                // With no match, the multi-select item dialog opens, limited to the order's item
                // groups; the chosen items come back through AppHelper.ObjectList and each becomes
                // its own row. Choosing several items turns off barcode decoding below, which
                // needs itemList.Count == 1.
                if (item == null)
                {
                    var bf = new BaseForm.frmServerSelect(SearchKinds.ItemsByPurchase, Guid.Empty, ItemVO.Filters.Activated, null, order.OrderProperty.OrderItemGroups);
                    frmServerSelect.MultiSelect = true;
                    bf.ShowDialog();
                    itemList = AppHelper.ObjectList.Cast<ItemVO>().ToList();
                }
                else
                {
                    // The unit whose barcode equals the code becomes the row unit, so a unit
                    // barcode enters a line in that unit. SingleOrDefault throws if two units of
                    // the item share that barcode, and yields null when the match came from the
                    // barcode-format lookup, in which case the main unit is used later.
                    secondaryUnit = item.Units.SingleOrDefault(o => o.BarCode == AppHelper.Code)?.Unit;
                }
            }

            if (item != null)
            {
                // Either the dialog selection or the single found item is processed, never both,
                // since the dialog opens only when item is null.
                itemList.Add(item);
            }

            // rowHandle advances by one after each item, so several dialog-selected items fill
            // consecutive rows.
            foreach (var itemcurrent in itemList)
            {
                // A service item is attached beneath a goods row rather than entered on its own.
                // If the focused row is empty, ChooseItem lets the user pick a goods row; if none
                // is chosen the method returns here, before AppHelper.Code is cleared and without
                // filling any row.
                if (itemcurrent.ItemGroup.ServiceOption == StoreVO.ServiceOptions.Service)
                {
                    if(((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Item == null)
                    {
                        ChooseItem(gvOrder);
                    }

                    if (((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Item == null)
                    {
                        return;
                    }

                    var ed = ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle];

                    var currentRow = gvOrder.FocusedRowHandle;
                    ItemVO itemcurrentBase = null;

                    // When the focused row is itself a child (it has an itemSpecialOfferParent),
                    // the base item is that stored parent and currentRow walks upward until it
                    // reaches the first row with no parent, which is the goods row the children
                    // belong to.
                    if(ed.itemSpecialOfferParent != null)
                    {
                        itemcurrentBase = ed.itemSpecialOfferParent;

                        while (((IList<OrderItemVO>)gvOrder.DataSource)[currentRow].itemSpecialOfferParent != null)
                        {
                            currentRow--;
                        }
                       
                        ed = ((IList<OrderItemVO>)gvOrder.DataSource)[currentRow];
                    }
                    else
                    {
                        itemcurrentBase = ed.Item;
                    }

                    // The new child row copies the parent row's RowStatus so it is handled the
                    // same way as its parent.
                    var RowStatusOld = ed.RowStatus;

                    // Walks down from the parent, numbering its existing children 1, 2, … in
                    // ItemGiftParentRow, and inserts the new row at the first row that has no
                    // parent. Example: a parent at index 3 with children at 4 and 5 gives 4→1, 5→2
                    // and a new row inserted at index 6 with number 3; rowHandle then points at 6
                    // so the service is written there. The loop is bounded by RowCount.
                    for (int i = 1; i < gvOrder.RowCount; i++)
                    {
                        currentRow++;

                        if (((IList<OrderItemVO>)gvOrder.DataSource)[currentRow].itemSpecialOfferParent == null)
                        {
                            ((IList<OrderItemVO>)gvOrder.DataSource).Insert(currentRow, new OrderItemVO());
                            ((IList<OrderItemVO>)gvOrder.DataSource)[currentRow].itemSpecialOfferParent = itemcurrentBase;
                            ((IList<OrderItemVO>)gvOrder.DataSource)[currentRow].ItemGiftParentRow = i;
                            ((IList<OrderItemVO>)gvOrder.DataSource)[currentRow].RowStatus = RowStatusOld;
                            rowHandle = currentRow;
                            break;
                        }
                        else
                        {
                            ((IList<OrderItemVO>)gvOrder.DataSource)[currentRow].ItemGiftParentRow = i;
                        }
                    }
                }

                // The insert sound plays only when the order's property asks for it.
                if ((order != null && order.OrderProperty.IsPlayingSound)) AppHelper.PlaySoundItemInsert();

                ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Item = itemcurrent;
                ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].OrderParent = order;

                // Barcode decoding applies only to a single item found without a unit. Example
                // with PriceDigitStart 8, PriceDigits 5, PriceDecimal 3 and code 2012345012500:
                // Substring(7, 5) gives "01250", a point inserted 3 places from the end gives
                // "01.250", so the price is 1.25 before the optional division and multiplication;
                // a divisor or multiplier of 0 means none is applied.
                if (itemcurrent.EnableBarcodeFormat && itemList.Count == 1 && secondaryUnit == null)
                {
                    // A code too short for the configured positions, or digits that do not
                    // convert, throws; the error is shown and the price and quantity keep whatever
                    // values they had when the failure occurred.
                    try
                    {
                        if (itemcurrent.PriceDigits > 0)
                        {
                            var itemprice = AppHelper.Code.Substring(itemcurrent.PriceDigitStart - 1, itemcurrent.PriceDigits);

                            itemprice = itemprice.Insert(itemprice.Length - itemcurrent.PriceDecimal, ".");
                            itemPrice = Convert.ToDecimal(itemprice);
                            itemPrice = (itemcurrent.PriceDivision != 0) ? itemPrice / itemcurrent.PriceDivision : itemPrice;
                            itemPrice = (itemcurrent.PriceMultiplication != 0) ? itemPrice * itemcurrent.PriceMultiplication : itemPrice;
                        }

                        // The quantity digits are decoded the same way as the price, with their
                        // own start, length, decimal places, divisor and multiplier.
                        if (itemcurrent.QuantityDigits > 0)
                        {
                            var itemquantity = AppHelper.Code.Substring(itemcurrent.QuantityDigitStart - 1, itemcurrent.QuantityDigits);

                            itemquantity = itemquantity.Insert(itemquantity.Length - itemcurrent.QuantityDecimal, ".");

                            itemQuantity = Convert.ToDecimal(itemquantity);
                            itemQuantity = (itemcurrent.QuantityDivision != 0) ? itemQuantity / itemcurrent.QuantityDivision : itemQuantity;

                            itemQuantity = (itemcurrent.QuantityMultiplication != 0) ? itemQuantity * itemcurrent.QuantityMultiplication : itemQuantity;
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(form, ex);
                    }
                }

                ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Quantity = itemQuantity;
                ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Store = mainStore;

                ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Unit = secondaryUnit == null ? await fdm.GetMainUnit(itemcurrent) : secondaryUnit;

                // Price precedence: a percentage-priced item is computed from the order; otherwise
                // an itemPrice of 0 means a lookup for the item and unit, and any other value,
                // passed in or decoded, is kept.
                if (((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Item.IsPricePercentage)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].ItemPrice = fdm.SalePricePercentageCalculate(((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Item, order);
                }
                else if (itemPrice == 0)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].ItemPrice = await fdm.GetItemPrice(order, itemcurrent, secondaryUnit);
                }
                else
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].ItemPrice = itemPrice;
                }

                // The price is rounded before the tax step and the quantity after it, each as the
                // order property dictates, before the row is shown.
                ItemPriceRound(ref gvOrder, rowHandle, order);

                // The tax step reads the order type from the first row that has an OrderParent;
                // this row was just given one, so that lookup has a row to find.
                await InsertTaxForOrderItem(gvOrder, itemcurrent, rowHandle, taxDefualt, isTaxable);

                QuantityRound(ref gvOrder, rowHandle, order);
                ((IList<OrderItemVO>)gvOrder.DataSource).Add(new OrderItemVO());
                // A blank row is appended for each inserted item and the view refreshed, so the
                // new row exists before offers are added.
                gvOrder.RefreshData();

                // After the increment rowHandle is one past the item row, which is the index
                // AddSpecialItems expects: it reads the item row at RowHandle - 1.
                rowHandle++;

                // Offers apply only to sales orders, and only when both the invoice settings and
                // the item enable them.
                if (order.OrderType == OrderVO.OrderTypes.Sales && invoiceSettings != null && invoiceSettings.IsSpecialOfferEnable && itemcurrent.IsSpecialOfferEnable)
                {
                    await AddSpecialItems(itemcurrent, gvOrder, itemcurrent.ItemSpecialOffers, rowHandle, mainStore, false, taxDefualt, isTaxable, invoiceSettings.ShowSpecialOfferNotification);
                }

                // Resets the price so later items in a multi-selection are looked up rather than
                // reusing the first item's price.
                itemPrice = 0;
            }

            ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].CostCenter = order.CostCenter;
            // The index equal to the number of rows holding an item is the first blank row when
            // the filled rows are contiguous; the cost center above was written to the row focused
            // before this move. movetoNextColumn then shifts the focused column, and from the Name
            // column the row as well.
            gvOrder.FocusedRowHandle = ((IList<OrderItemVO>)gvOrder.DataSource).Count(o => o.Item != null);
            movetoNextColumn(ref gvOrder);
            gvOrder.ShowEditor();
            // Clearing the shared code keeps the next entry from reusing it.
            AppHelper.Code = string.Empty;
        }
        /// <summary>
        /// Lets the user pick which goods row a service item attaches to, by focusing that row;
        /// only rows holding a non-service item are offered.
        /// </summary>
        private static void ChooseItem(GridView gvOrder)
        {
            var orderItemList = ((IList<OrderItemVO>)gvOrder.DataSource).Where(x => x.Item != null && x.Item.ItemGroup.ServiceOption != StoreVO.ServiceOptions.Service).ToList();

            // With no goods rows there is nothing to attach to, so focus stays put and InsertItem
            // returns when the focused row is still empty.
            if (gvOrder.DataSource == null || orderItemList.Count == 0)
            {
                return;
            }

            // When the tile dialog yields a row, focus moves to that row's list index; the using
            // block disposes the dialog afterwards. No selection leaves focus unchanged.
            using (frmAppSelectTile tile = new frmAppSelectTile())
            {
                tile.OrderItemList = orderItemList;
                tile.Show(frmAppSelectTile.EntityKind.OrderItemList, null);

                if(tile.orderItem != null)
                {
                    gvOrder.FocusedRowHandle = ((IList<OrderItemVO>)gvOrder.DataSource).IndexOf(tile.orderItem);
                }
            }
        }
        /// <summary>
        /// Rounds the row price only when the order property enables it; a positive
        /// ItemPriceFraction gives the digits, otherwise the currency's fraction does.
        /// decimal.Round uses banker's rounding, so with 2 digits 12.3456 becomes 12.35 but 2.345
        /// becomes 2.34.
        /// </summary>
        private static void ItemPriceRound(ref GridView gvOrder, int rowHandle, OrderVO order)
        {
            if (order.OrderProperty.ItemPriceRound)
            {
                if (order.OrderProperty.ItemPriceFraction > 0)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].ItemPrice = decimal.Round(((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].ItemPrice, order.OrderProperty.ItemPriceFraction);
                }
                else
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].ItemPrice = decimal.Round(((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].ItemPrice, order.Currency.Fraction);
                }

            }
        }
        /// <summary>
        /// Rounds the row quantity to QuantityFraction digits only when the order property enables
        /// it, with the same banker's rounding as the price.
        /// </summary>
        private static void QuantityRound(ref GridView gvOrder, int rowHandle, OrderVO order)
        {
            if (order.OrderProperty.QuantityRound)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Quantity = decimal.Round(((IList<OrderItemVO>)gvOrder.DataSource)[rowHandle].Quantity, order.OrderProperty.QuantityFraction);
            }
        }
        /// <summary>
        /// Advances focus according to the Name of the focused column: Code goes to the code
        /// display column, Name to Quantity, Quantity to ItemPrice, and ItemPrice to the next row's
        /// name. A null column or any other column leaves focus alone.
        /// </summary>
        public static void movetoNextColumn(ref GridView gvOrder)
        {
            if (gvOrder.FocusedColumn == null)
            {
                return;
            }

            // The Columns indexer looks columns up by field name, so the code column is
            // Item.CodeDisplay when that column exists and Item.Code otherwise; with neither,
            // focus stays.
            if (gvOrder.FocusedColumn.Name.Equals("Code"))
            {
                if (gvOrder.Columns.Any(o => o.FieldName.Equals("Item.CodeDisplay")))
                {
                    gvOrder.FocusedColumn = gvOrder.Columns["Item.CodeDisplay"];
                }
                else if (gvOrder.Columns.Any(o => o.FieldName.Equals("Item.Code")))
                {
                    gvOrder.FocusedColumn = gvOrder.Columns["Item.Code"];
                }
            }
            else if (gvOrder.FocusedColumn.Name.Equals("Name"))
            {
                // From the Name column the row steps back one, which after InsertItem's focus move
                // lands on the row just filled, so its quantity can be typed next.
                gvOrder.FocusedRowHandle--;
                gvOrder.FocusedColumn = gvOrder.Columns["Quantity"];
            }
            else if (gvOrder.FocusedColumn.Name.Equals("Quantity"))
            {
                gvOrder.FocusedColumn = gvOrder.Columns["ItemPrice"];
            }
            else if (gvOrder.FocusedColumn.Name.Equals("ItemPrice"))
            {
                // After the price, focus moves down a row to the item name column, ready for the
                // next line.
                gvOrder.FocusedRowHandle++;
                gvOrder.FocusedColumn = gvOrder.Columns["Item.Name"];
            }
        }
        /// <summary>
        /// Picks the row's tax by order type: the item's sale tax for sales or its purchase tax for
        /// purchases. If that is missing and the item's tax kind is include, the default tax is
        /// used, taken from taxDefualt or loaded from TaxDAO for the matching kind. With no tax at
        /// all, the row's tax, amount and percentage are cleared; otherwise insertTaxForOrder
        /// applies it, subject to isTaxable.
        /// </summary>
        public static async Task InsertTaxForOrderItem(GridView gvOrder, ItemVO itemcurrent, int RowHandle,TaxVO taxDefualt,bool isTaxable)
        {
            TaxVO tax = null;
            // First throws if no row has an OrderParent, so callers set OrderParent on a row
            // before calling.
            var orderType = ((IList<OrderItemVO>)gvOrder.DataSource).First(o => o.OrderParent != null).OrderParent.OrderType;

            if (orderType == OrderVO.OrderTypes.Sales)
            {
                if (itemcurrent.SaleTax != null)
                {
                    tax = itemcurrent.SaleTax;
                }
            }
            else if (orderType == OrderVO.OrderTypes.Purchase)
            {
                if (itemcurrent.PurchaseTax != null)
                {
                    tax = itemcurrent.PurchaseTax;
                }
            }
            
            // Only include-kind items fall back to the default; items of other kinds without their
            // own tax end up with no tax.
            if (tax == null && itemcurrent.TaxKind == ItemVO.TaxKinds.include)
            {
                // A default loaded here lives only in this call's parameter, so it is fetched
                // again on the next call when the caller passes null.
                if(taxDefualt == null && orderType == OrderVO.OrderTypes.Purchase)
                {
                    taxDefualt = await new TaxDAO().GetDefaultTax(TaxVO.TaxKinds.Purchase);
                }
                else if(taxDefualt == null && orderType == OrderVO.OrderTypes.Sales)
                {
                    taxDefualt = await new TaxDAO().GetDefaultTax(TaxVO.TaxKinds.Sales);
                }

                tax = taxDefualt;
            }

            if (tax != null)
            {
                tax = tax.Unproxy<TaxVO>();
                insertTaxForOrder(tax, RowHandle, isTaxable, ref gvOrder);
            }
            else
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Tax = null;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].TaxAmount = 0;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].PercentageTax = 0;
            }
        }
        /// <summary>
        /// Applies a tax to row RowHandle: a non-taxable order or a totaly_exception item clears
        /// the tax and its percentage, otherwise the tax and its percentage are copied onto the
        /// row. TaxAmount is not set here. UpdateCurrentRow then posts the grid's focused row.
        /// </summary>
        public static void insertTaxForOrder(TaxVO tax, int RowHandle,bool isTaxable, ref GridView gvOrder)
        {
            if (!isTaxable || ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Item.TaxKind == ItemVO.TaxKinds.totaly_exception)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Tax = null;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].PercentageTax = 0;
                gvOrder.UpdateCurrentRow();
            }
            else
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Tax = tax;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].PercentageTax = tax.PercentageTax;
                gvOrder.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Applies the item's special offer after its row was filled. RowHandle is one past the
        /// item row, so the item row is RowHandle - 1. The offer kind picks the path: gift rows for
        /// EqualQuantities, a line discount for TotalQuantityPromotion, or chosen alternatives for
        /// ItemsAlternatives. Any other kind changes no rows, though the notification and the
        /// handler refresh at the end still run.
        /// </summary>
        public static async Task AddSpecialItems(ItemVO itemcurrent, GridView gvOrder, IList<ItemSpecialOfferVO> itemSpecialOffers, int RowHandle, StoreVO mainStore, bool isQuantityCollect, TaxVO taxDefualt,bool isTaxable, bool showSpecialOfferNotification)
        {
            decimal itemcurrentQuantity = ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle - 1].Quantity;
            // The item row is tagged through ItemGiftParentRow: on first use the tag is RowHandle,
            // afterwards the stored tag is reused, so gift rows added on later quantity edits
            // carry the same tag and DeductItemSpecialOffers finds them. Example: an item at index
            // 2 gives RowHandle 3, so the tag and each gift's ItemGiftParentRow is 3.
            int parentRow = RowHandle;

            if (((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle - 1].ItemGiftParentRow == 0)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle - 1].ItemGiftParentRow = parentRow;
            }
            else
            {
                parentRow = ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle - 1].ItemGiftParentRow;
            }


            // Rows from RowHandle are marked as in the invoice and the row handlers are installed
            // or replaced before any gifts are added.
            if (itemcurrent.SpecialOfferKind == ItemVO.SpecialOfferKinds.EqualQuantities)
            {
                ConfigSpesialItems(ref gvOrder, itemcurrent.ItemSpecialOffers, itemcurrent, RowHandle);

                // A fixed offer adds the gift set once when the quantity equals SpecialQuantity
                // exactly, and removes this item's gifts when it does not.
                if (itemcurrent.SpecialQuantityKind == ItemVO.SpecialQuantityKinds.FixedQuantity && itemcurrent.SpecialQuantity == itemcurrentQuantity)
                {
                    await AddSpecialItemsRecurring(gvOrder, itemcurrent.ItemSpecialOffers, RowHandle, mainStore, isQuantityCollect, taxDefualt, isTaxable, parentRow);
                }
                else if (itemcurrent.SpecialQuantityKind == ItemVO.SpecialQuantityKinds.FixedQuantity && itemcurrentQuantity != itemcurrent.SpecialQuantity)
                {
                    DeductItemSpecialOffers(ref gvOrder, itemcurrent, parentRow);
                }
                else if (itemcurrent.SpecialQuantityKind == ItemVO.SpecialQuantityKinds.RepeatedQuantity)
                {
                    // Repetitions are the whole number of complete sets: a quantity of 7 with
                    // SpecialQuantity 3 gives 2. Existing gifts for this item are removed first,
                    // so the gift set is rebuilt rather than stacked. A SpecialQuantity of 0
                    // throws DivideByZeroException from the decimal division.
                    int NumberOfRepetitions = (int)(itemcurrentQuantity / itemcurrent.SpecialQuantity);

                    if ((((IList<OrderItemVO>)gvOrder.DataSource).Where(o => o.itemSpecialOfferParent != null && o.ItemGiftParentRow == parentRow && o.itemSpecialOfferParent.Id.Equals(itemcurrent.Id)).ToList().Count > 0))
                    {
                        DeductItemSpecialOffers(ref gvOrder, itemcurrent, parentRow);
                    }

                    while (NumberOfRepetitions > 0)
                    {
                        await AddSpecialItemsRecurring(gvOrder, itemcurrent.ItemSpecialOffers, RowHandle, mainStore, isQuantityCollect, taxDefualt, isTaxable, parentRow);
                        NumberOfRepetitions--;
                    }
                }

            }
            else if (itemcurrent.SpecialOfferKind == ItemVO.SpecialOfferKinds.TotalQuantityPromotion)
            {
                // The discount goes on the item row itself; RowHandle is passed by ref and moved
                // back one inside.
                AddSpecialItemDiscount(itemcurrent, ref gvOrder, itemcurrentQuantity, ref RowHandle);
            }
            else if (itemcurrent.SpecialOfferKind == ItemVO.SpecialOfferKinds.ItemsAlternatives)
            {
                await AddSpecialItemAlternative(itemSpecialOffers, gvOrder, RowHandle, mainStore, taxDefualt, isTaxable);
            }

            // The notice is shown over whichever form is active at that moment.
            if (showSpecialOfferNotification) AppHelper.ShowMessage(Form.ActiveForm, " Special Offer \n" + itemcurrent.SpecialOfferKindDescription);

            // Runs ConfigSpesialItems again for every offer item in the grid, so the marks and
            // handlers follow the rows as they now stand.
            MoveHiddenInvoiceItemsToBottom(ref gvOrder);
        }
        /// <summary>
        /// Removes one item's gift rows: rows whose ItemGiftParentRow equals the given tag and
        /// whose parent item has the item's Id. The matches are copied into a separate list first,
        /// because removing from the live list while the query enumerates it would invalidate that
        /// enumeration. The third parameter is the parent tag, not a row index.
        /// </summary>
        private static void DeductItemSpecialOffers(ref GridView gvOrder, ItemVO itemcurrent, int RowHandle)
        {
            List<OrderItemVO> NewlistSpesialItems = new List<OrderItemVO>();
            NewlistSpesialItems.AddList<OrderItemVO>(((IList<OrderItemVO>)gvOrder.DataSource).Where(o => o.Item != null && o.ItemGiftParentRow == RowHandle && o.itemSpecialOfferParent != null && o.itemSpecialOfferParent.Id == itemcurrent.Id).ToList());

            foreach (OrderItemVO dr in NewlistSpesialItems)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource).Remove(dr);
            }

            gvOrder.RefreshData();
        }
        /// <summary>
        /// For every row holding an item with offers, calls ConfigSpesialItems starting at that row
        /// itself, which marks that row and the following ones, one per offer, as in the invoice
        /// and replaces that item's filter and style handlers. No rows are reordered; the refresh
        /// makes the view re-read the list.
        /// </summary>
        public static void MoveHiddenInvoiceItemsToBottom(ref GridView gvOrder)
        { 
            for (int i = 0; i < ((IList<OrderItemVO>)gvOrder.DataSource).Count; i++)
            {
                if (((IList<OrderItemVO>)gvOrder.DataSource)[i].Item != null)
                    if (((IList<OrderItemVO>)gvOrder.DataSource)[i].Item.ItemSpecialOffers.Count != 0)
                        ConfigSpesialItems(ref gvOrder, ((IList<OrderItemVO>)gvOrder.DataSource)[i].Item.ItemSpecialOffers, ((IList<OrderItemVO>)gvOrder.DataSource)[i].Item, i);
            }

            gvOrder.RefreshData();
        }
        /// <summary>
        /// Fills rows with alternatives the user picks. RowHandle is moved back to the item row, so
        /// the first pick overwrites the offer item itself and later picks fill the rows after it,
        /// each with quantity 1, the alternative's own discount, a looked-up price, the main store
        /// and its main unit.
        /// </summary>
        private static async Task AddSpecialItemAlternative(IList<ItemSpecialOfferVO> itemSpecialOffers, GridView gvOrder, int RowHandle, StoreVO mainStore, TaxVO taxDefualt, bool isTaxable)
        {
            RowHandle--;

            frmServerSelect bf = new frmServerSelect(SearchKinds.ItemsByPurchase, Guid.Empty, ItemVO.Filters.Activated, null, null);
            frmServerSelect.MultiSelect = true;

            // The offer items' codes are joined into AppHelper.Code before the dialog opens, each
            // followed by a comma, e.g. "A1,B2," for two offers.
            AppHelper.Code = "";

            foreach (ItemSpecialOfferVO itemSpecialOffer in itemSpecialOffers)
            {
                AppHelper.Code += itemSpecialOffer.ItemSpecial.Code + ",";
            }

            bf.ShowDialog();
            // The picks come back through AppHelper.ObjectList; an empty list changes no rows.
            var ItemSpecialItem = AppHelper.ObjectList.Cast<ItemVO>().ToList();

            OrderBE businessBase = new OrderBE();
            foreach (ItemVO itemAlternative in ItemSpecialItem)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Item = itemAlternative;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Quantity = 1;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount = itemAlternative.Discount;

                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].ItemPrice = await businessBase.GetItemPrice(((IList<OrderItemVO>)gvOrder.DataSource).First().OrderParent, itemAlternative);
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Store = mainStore;

                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Unit = await daoItemUnit.GetMainUnit(itemAlternative);

                // Tax is set per alternative with the same rules as a normal insert.
                await InsertTaxForOrderItem(gvOrder, itemAlternative, RowHandle, taxDefualt, isTaxable);

                // After moving on, a blank row carrying the order parent of the row now at
                // RowHandle is appended at the end of the list, and the view is refreshed.
                RowHandle++;

                ((IList<OrderItemVO>)gvOrder.DataSource).Add(new OrderItemVO()
                {
                    OrderParent = ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].OrderParent
                });

                gvOrder.RefreshData();
            }
        }
        /// <summary>
        /// Adds one gift row per offer starting at RowHandle. An occupied target row is pushed down
        /// by inserting a new row before it with that row's order parent; the row is then filled
        /// with the gift item, its parent item, the parentRow tag, and the offer's quantity and
        /// discount. The price is looked up for BaseOnItemPrice, taken from SalePrice for
        /// FixedPrice, and left as it was for any other kind. Store, main unit and tax follow.
        /// </summary>
        private static async Task AddSpecialItemsRecurring(GridView gvOrder, IList<ItemSpecialOfferVO> itemSpecialOffers, int RowHandle, StoreVO mainStore, bool isQuantityCollect, TaxVO taxDefualt,bool isTaxable, int parentRow)
        {
            OrderBE businessBase = new OrderBE();

            foreach (ItemSpecialOfferVO itemSpecialOffer in itemSpecialOffers)
            {
                if (((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Item != null)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource).Insert(RowHandle, new OrderItemVO()
                    {
                        OrderParent = ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].OrderParent
                    });
                }

                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Item = itemSpecialOffer.ItemSpecial;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].itemSpecialOfferParent = itemSpecialOffer.ItemParent;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].ItemGiftParentRow = parentRow;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Quantity = itemSpecialOffer.Quantity;
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount = itemSpecialOffer.Discount;

                if (itemSpecialOffer.SalePriceKind == ItemSpecialOfferVO.SalePriceKinds.BaseOnItemPrice)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].ItemPrice = await businessBase.GetItemPrice(((IList<OrderItemVO>)gvOrder.DataSource).First().OrderParent, itemSpecialOffer.ItemSpecial);
                }
                else if (itemSpecialOffer.SalePriceKind == ItemSpecialOfferVO.SalePriceKinds.FixedPrice)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].ItemPrice = itemSpecialOffer.SalePrice;
                }

                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Store = mainStore;
                var itemUnit = await daoItemUnit.GetMainUnit(itemSpecialOffer.ItemSpecial);
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Unit = itemUnit;

                await InsertTaxForOrderItem(gvOrder, itemSpecialOffer.ItemSpecial, RowHandle, taxDefualt, isTaxable);

                // Callers in this class pass false, so they never reach this merging branch. When
                // it is enabled and the gift item's total quantity across rows exceeds 1, the
                // first row with that item gets one more, the next row is replaced by a blank row,
                // and the loop continues without the usual append.
                if (isQuantityCollect)
                {
                    if (((IList<OrderItemVO>)gvOrder.DataSource).Where(o => o.Item != null && o.Item.Id == itemSpecialOffer.ItemSpecial.Id).Sum(o => o.Quantity) > 1)
                    {
                        ((IList<OrderItemVO>)gvOrder.DataSource).First(o => o.Item.Id == itemSpecialOffer.ItemSpecial.Id).Quantity += 1;

                        if (((IList<OrderItemVO>)gvOrder.DataSource).First(o => o.Item.Id == itemSpecialOffer.ItemSpecial.Id).Quantity > 1)
                        {
                            ((IList<OrderItemVO>)gvOrder.DataSource)[++RowHandle] = new OrderItemVO();
                            gvOrder.RefreshData();
                            continue;
                        }
                    }
                }

                // After each gift RowHandle moves down; if that steps past the end a blank row is
                // added so the index exists, and a further row carrying that row's order parent is
                // appended, leaving spare rows for the next offer.
                RowHandle++;

                if (((IList<OrderItemVO>)gvOrder.DataSource).Count == RowHandle)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource).Add(new OrderItemVO());
                }

                ((IList<OrderItemVO>)gvOrder.DataSource).Add(new OrderItemVO()
                {
                    OrderParent = ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].OrderParent
                });

                gvOrder.RefreshData();
            }
        }
        /// <summary>
        /// Removes or marks the focused row depending on the order property: Delete takes it out of
        /// the grid's list, while any other kind sets RowStatus to Deleted in order.OrderItems at
        /// the same index, so that list must line up with the grid rows.
        /// </summary>
        public static void OrderItemDelete(ref OrderVO order, ref GridView gvOrder)
        {
            if (order.OrderProperty.RemoveRowKind == InvoicePropertiesVO.RemoveRowKinds.Delete)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource).RemoveAt(gvOrder.FocusedRowHandle);
            }
            else
            {
                order.OrderItems[gvOrder.FocusedRowHandle].RowStatus = InvoiceItemVO.RowStatuses.Deleted;
            }
            gvOrder.RefreshData();
        }
        /// <summary>
        /// Inserts a blank item into order.OrderItems at the focused index; RefreshData makes it
        /// appear when the grid is bound to that list.
        /// </summary>
        public static void OrderItemInsert(ref OrderVO order, ref GridView gvOrder)
        {
            order.OrderItems.Insert(gvOrder.FocusedRowHandle, new OrderItemVO());
            gvOrder.RefreshData();
        }
        /// <summary>
        /// Opens the notes search and writes the chosen template's name into the focused row's
        /// Note; when AppHelper.Obj is not a TemplateVO the note is left unchanged.
        /// </summary>
        public static void AddNote(ref GridView gvOrder)
        {
            frmServerSelect bf = new BaseForm.frmServerSelect(SearchKinds.Notes, Guid.Empty, ItemVO.Filters.Activated, null, null);
            bf.ShowDialog();
            if (AppHelper.Obj as TemplateVO == null) return;
            ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Note = (AppHelper.Obj as TemplateVO).Name;
        }
        /// <summary>
        /// Marks one row per offer as in the invoice, consecutive from RowHandle; with
        /// ignoreRowHandle each offer's row is found by its gift item Id instead, and offers
        /// without a row are skipped. It then builds a row filter and a row style handler that
        /// close over this item and its offers, and swaps them for any pair registered earlier for
        /// the same item Id on this grid, leaving one pair per item.
        /// </summary>
        private static void ConfigSpesialItems(ref GridView gvOrder, IList<ItemSpecialOfferVO> itemSpecialOffers, ItemVO itemcurrent, int RowHandle, bool ignoreRowHandle = false)
        {
            for (int i = 0; i < itemSpecialOffers.Count; i++)
            {
                if (ignoreRowHandle)
                {
                    RowHandle = ((IList<OrderItemVO>)gvOrder.DataSource).IndexOf(((IList<OrderItemVO>)gvOrder.DataSource).FirstOrDefault(O => O.Item != null && O.Item.Id == itemSpecialOffers[i].ItemSpecial.Id));

                    if (RowHandle < 0)
                    {
                        continue;
                    }
                }

                // Reaching the end of the list stops the marking and, because return leaves the
                // method, also skips installing the handlers.
                if (((IList<OrderItemVO>)gvOrder.DataSource).Count <= RowHandle)
                {
                    return;
                }

                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].isInInvoice = true;
                RowHandle++;
            }

            // Hides a gift row when its parent and gift item match one of this item's offers and
            // the item hides offers in the invoice. The predicate returns the hide flag, so with
            // the flag off no offer matches and the row is left to the grid's normal filtering.
            // e.ListSourceRow indexes the bound list directly.
            RowFilterEventHandler rowFilter = (sender, e) =>
            {
                GridView view = sender as GridView;

                if (((IList<OrderItemVO>)view.DataSource)[e.ListSourceRow].itemSpecialOfferParent != null && ((IList<OrderItemVO>)view.DataSource)[e.ListSourceRow].Item != null)
                {
                    var SpecialOffer = itemSpecialOffers.FirstOrDefault(o =>
                    {
                        if (((IList<OrderItemVO>)view.DataSource)[e.ListSourceRow].itemSpecialOfferParent.Id.Equals(o.ItemParent.Id) && o.ItemSpecial.Id.Equals(((IList<OrderItemVO>)view.DataSource)[e.ListSourceRow].Item.Id))
                        {
                            return itemcurrent.HideSpecialOfferInInvoice;
                        }
                        else
                        {
                            return false;
                        }
                    });

                    if (SpecialOffer != null)
                    {
                        // Setting Handled makes the grid use this Visible value instead of its own
                        // filter result; the hide flag is also copied onto the row.
                        e.Visible = false;
                        e.Handled = true;
                        ((IList<OrderItemVO>)view.DataSource)[e.ListSourceRow].HideSpecialOfferInInvoice = itemcurrent.HideSpecialOfferInInvoice;
                    }
                }
            };
            // Colours a row holding one of this item's gift items when the row is marked as in the
            // invoice, the offer's parent item does not hide offers, and this item has
            // ColorSpecialOffer set; HighPriority lets the gradient and bold font take precedence
            // over other styling.
            RowStyleEventHandler rowStyle = (sender, e) =>
            {
                // Negative handles belong to group rows and special rows such as the new-item row,
                // which have no list entry to read.
                if (e.RowHandle < 0)
                {
                    return;
                }

                GridView view = sender as GridView;

                if (((IList<OrderItemVO>)view.DataSource)[e.RowHandle].Item != null)
                {
                    if (itemSpecialOffers.FirstOrDefault(o =>
                    {
                        if (((IList<OrderItemVO>)view.DataSource)[e.RowHandle].isInInvoice && o.ItemSpecial.Id.Equals(((IList<OrderItemVO>)view.DataSource)[e.RowHandle].Item.Id) && !o.ItemParent.HideSpecialOfferInInvoice)
                            return itemcurrent.ColorSpecialOffer;

                        return false;
                    }) != null)
                    {
                        e.Appearance.BackColor = Color.LightBlue;
                        e.Appearance.BackColor2 = Color.LightGreen;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.HighPriority = true;
                    }
                }
            };

            // The table holds each grid's entry only while the grid itself is referenced; the
            // first call for a grid creates its empty dictionary.
            var handlers = specialOfferHandlers.GetOrCreateValue(gvOrder);
            Tuple<RowFilterEventHandler, RowStyleEventHandler> previous;

            // The previous pair for this item is detached before the new one is attached; without
            // this, each call would add another pair and the grid would run all of them.
            if (handlers.TryGetValue(itemcurrent.Id, out previous))
            {
                gvOrder.CustomRowFilter -= previous.Item1;
                gvOrder.RowStyle -= previous.Item2;
            }

            gvOrder.CustomRowFilter += rowFilter;
            gvOrder.RowStyle += rowStyle;
            handlers[itemcurrent.Id] = Tuple.Create(rowFilter, rowStyle);
        }
        /// <summary>
        /// Sets a discount on the item row. RowHandle comes in one past that row and is moved back
        /// by ref, so the caller's variable changes too. For repeated offers the discount scales
        /// with complete sets; for a fixed offer the item's discount is copied when the quantity
        /// matches exactly. Afterwards the row's discount text is evaluated against TotalGross with
        /// Calculations.FormulaCalculation and stored both as text and as DiscountedMoney.
        /// </summary>
        private static void AddSpecialItemDiscount(ItemVO itemcurrent, ref GridView gvOrder, decimal itemcurrentQuantity, ref int RowHandle)
        {
            RowHandle--;
            Calculations calculations = new Calculations();

            if (itemcurrent.SpecialQuantityKind == ItemVO.SpecialQuantityKinds.RepeatedQuantity)
            {
                // Example with SpecialQuantity 3 and quantity 7: there are 2 sets, so a discount
                // of "5" becomes "10" while "10%" stays "10%"; a quantity of 2 gives 0 sets and an
                // empty discount. An empty item discount counts as 0.
                double newDiscount = (int)(itemcurrentQuantity / itemcurrent.SpecialQuantity);
                string discountPercentageSign = "";
                string discountPercentageValue = string.IsNullOrEmpty(itemcurrent.Discount) ? "0" : itemcurrent.Discount;

                if (itemcurrent.Discount.Contains("%"))
                {
                    discountPercentageValue = itemcurrent.Discount.Replace("%", "");
                    discountPercentageSign = "%";
                }

                // An amount is earned once per complete set; a percentage already scales with the
                // line and is taken once a set is complete.
                newDiscount = (discountPercentageSign == "" ? newDiscount : Math.Min(newDiscount, 1)) * Convert.ToDouble(discountPercentageValue);

                // A zero result clears the discount text instead of writing "0".
                if (newDiscount == 0)
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount = "";
                }
                else
                {
                    ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount = newDiscount + discountPercentageSign;
                }
            }
            else if (itemcurrent.SpecialQuantityKind == ItemVO.SpecialQuantityKinds.FixedQuantity && itemcurrent.SpecialQuantity == itemcurrentQuantity)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount = itemcurrent.Discount;
            }

            ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount = Convert.ToString(calculations.FormulaCalculation(((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount, ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].TotalGross));
            ((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].DiscountedMoney = Convert.ToDecimal(((IList<OrderItemVO>)gvOrder.DataSource)[RowHandle].Discount);
        }
        /// <summary>
        /// Recomputes the focused row's discount after a unit change. The index passed is the
        /// focused row plus one because AddSpecialItemDiscount steps back one first. It runs
        /// whatever the item's offer kind; when neither quantity kind applies, only the formula
        /// step at the end of AddSpecialItemDiscount changes the row.
        /// </summary>
        private static void getDiscountPerChaningUnit(ref GridView gvOrder)
        {
            int RowHandle = gvOrder.FocusedRowHandle + 1;
            AddSpecialItemDiscount(((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Item, ref gvOrder, ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Quantity, ref RowHandle);
        }
        /// <summary>
        /// Re-prices the focused row after its unit changed. The entry in the item's units matching
        /// the row's current Unit supplies the conversion rate; First throws if that unit is not
        /// among them.
        /// </summary>
        public static async Task SetItemPriceForSecondUnit(GridView gvOrder, FDMBase fdm, ItemAttributeVO previousUnit, ItemAttributeVO secondaryUnit)
        {
            var orderItem = ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle];
            orderItem.Item.Units.UnproxyList();
            var itemUnit = orderItem.Item.Units.First(o => o.Unit.Id == orderItem.Unit.Id);

            // A unit with rate 1 is priced by lookup for secondaryUnit, then the discount is
            // recomputed and the method returns early.
            if (itemUnit.ConversionRate == 1)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].ItemPrice = await fdm.GetItemPrice(orderItem.OrderParent, orderItem.Item, secondaryUnit);

                getDiscountPerChaningUnit(ref gvOrder);

                gvOrder.RefreshData();
                return;
            }

            // For sales a positive per-unit sale price wins and purchases are looked up; any other
            // case scales the old price from the previous unit's rate to the new one.
            if (orderItem.OrderParent.OrderType == OrderVO.OrderTypes.Sales && itemUnit.SalePrice > 0)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].ItemPrice = itemUnit.SalePrice;
            }
            else if (orderItem.OrderParent.OrderType == OrderVO.OrderTypes.Purchase)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].ItemPrice = await fdm.GetItemPrice(orderItem.OrderParent, orderItem.Item, secondaryUnit);
            }
            else
            {
                // Example: a price of 30 for a box of rate 6 changed to a carton of rate 12 gives
                // 30 / 6 × 12 = 60. With no previous unit the old rate counts as 1.
                decimal unitConversionRate = 1;

                if (previousUnit != null)
                {
                    unitConversionRate = orderItem.Item.Units.First(o => o.Unit.Id == previousUnit.Id).ConversionRate;
                }

                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].ItemPrice = (orderItem.ItemPrice / unitConversionRate) * itemUnit.ConversionRate;
            }

            getDiscountPerChaningUnit(ref gvOrder);

            gvOrder.RefreshData();
        }
        /// <summary>
        /// Handles a finished cell edit, dispatched on the edited column's Name; each case writes
        /// the dependent row fields back into the bound list. Most cases use e.RowHandle, while
        /// Quantity works on the focused row.
        /// </summary>
        public static async Task CellValueChanged(CellValueChangedEventArgs e, GridView gvOrder, OrderVO order, InvoiceSettingsVO invoiceSettings, StoreVO mainStore,TaxVO taxDefualt,bool isTaxable, FDMBase fdm, ItemAttributeVO secondaryUnit = null, decimal itemQuantity = 1, Form thisForm = null)
        {
            var ColumnName = e.Column.Name;

            switch (ColumnName)
            {
                case ("ItemCost"):
                case ("ProfitCalculation"):

                    // A profit value above 100 is reset to 0 and nothing else changes, in both
                    // amount and percentage mode.
                    var ProfitCalculationValue = ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ProfitCalculation;
                    if (ProfitCalculationValue > 100)
                    {
                        ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ProfitCalculation = 0;
                        break;
                    }

                    // Amount mode adds the profit to the cost: cost 80 and profit 25 give 105.
                    // Percentage mode scales the cost: cost 80 and 25 give 80 × 0.25 + 80 = 100.
                    // The price is then rounded.
                    decimal RealProfit = 0;

                    if (order.OrderProperty.IsProfitCalculationAmount)
                    {
                        RealProfit = ProfitCalculationValue + ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ItemCost;
                    }
                    else
                    {
                        ProfitCalculationValue = ProfitCalculationValue / 100;
                        RealProfit = ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ItemCost * ProfitCalculationValue + ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ItemCost;
                    }

                    ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ItemPrice = RealProfit;
                    ItemPriceRound(ref gvOrder, e.RowHandle, order);
                    break;
                case ("ItemPrice"):

                    ItemPriceRound(ref gvOrder, e.RowHandle, order);
                    break;
                // An empty editor opens the templates dialog and copies the chosen template's
                // name; otherwise the typed text is translated into Reference, to English for
                // right-to-left layouts and to Arabic otherwise, but only while Reference is
                // empty, so an existing one is kept.
                case ("Note"):
                    {
                        if (gvOrder.EditingValue == null)
                        {
                            var frmTemplate = new BaseForm.frmServerSelect(SearchKinds.Templates, Guid.Empty, ItemVO.Filters.Activated, null, null);
                            frmTemplate.ShowDialog();
                            if (AppHelper.Obj as TemplateVO == null) break;
                            ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Note = (AppHelper.Obj as TemplateVO).Name;
                        }
                        else if (gvOrder.EditingValue != null && string.IsNullOrEmpty(((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Reference))
                        {
                            if (AppHelper.RightToLeft)
                            {
                                ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Reference = TranslatHelper.TranslateToEnglish(gvOrder.EditingValue?.ToString(), "");
                            }
                            else
                            {
                                ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Reference = TranslatHelper.TranslateToArabic(gvOrder.EditingValue?.ToString(), "");
                            }
                        }
                        break;
                    }
                // The discount text is evaluated by fdm.FormulaCalculation against the line total
                // excluding tax; the result replaces the text and is also stored as
                // DiscountedMoney.
                case ("Discount"):
                    {
                        var discountText = ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Discount;
                        var totalExcludeTax = ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].TotalExcludeTax;

                        ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Discount = fdm.FormulaCalculation(discountText,totalExcludeTax).ToString();
                        ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].DiscountedMoney = Convert.ToDecimal(((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Discount);
                        break;
                    }
                // A typed tax amount becomes a percentage of TotalNetExcludingTax through
                // fdm.ConvertNumberToPercentage; text that does not parse counts as 0, and a null
                // editing value leaves the row unchanged.
                case ("TaxAmount"):

                    if (((DevExpress.XtraGrid.Views.Base.ColumnView)gvOrder).EditingValue == null)
                    {
                        break;
                    }

                    var AmountBase = ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].TotalNetExcludingTax;
                    decimal NewTaxAmount = 0;

                    decimal.TryParse((((DevExpress.XtraGrid.Views.Base.ColumnView)gvOrder).EditingValue)?.ToString(), out NewTaxAmount);

                    ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].PercentageTax = fdm.ConvertNumberToPercentage(NewTaxAmount, AmountBase);
                    break;
                // Both columns take a tax-inclusive amount and strip the row's tax as value / (1 +
                // rate); TaxedPrice is per unit, while Total is also divided by the quantity.
                // Example: Total 230 at 15% with quantity 2 gives 200, so a price of 100 and a tax
                // amount of 30. A value of 0 or less only re-rounds. An exception, such as
                // quantity 0 or text that does not convert, is swallowed and the row keeps its
                // values.
                case "Total":
                case "TaxedPrice":
                    try
                    {
                        decimal priceline = Convert.ToDecimal((((DevExpress.XtraGrid.Views.Base.ColumnView)gvOrder).EditingValue));
                        decimal itemPrice = 0;
                        decimal PercentageTax = ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].PercentageTax / 100;


                        if (priceline > 0)
                        {
                            if (e.Column.Name.Equals("TaxedPrice"))
                            {
                                itemPrice = priceline / (1 + PercentageTax);
                            }
                            else
                            {
                                itemPrice = priceline / (1 + PercentageTax);
                                itemPrice = itemPrice / ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].Quantity;
                            }

                            ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ItemPrice = itemPrice;
                            ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].TaxAmount = priceline - (priceline / (1 + PercentageTax));
                        }

                        ItemPriceRound(ref gvOrder, e.RowHandle, order);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                // The price becomes the entered total divided by the row's quantity, e.g. 150 over
                // 3 gives 50; a quantity of 0 throws, which is swallowed, leaving the price as it
                // was.
                case "TotalGross":
                    try
                    {
                        var OrderItem = ((OrderItemVO)gvOrder.GetRow(e.RowHandle));
                        decimal TotalValueEdit = Convert.ToDecimal((((DevExpress.XtraGrid.Views.Base.ColumnView)gvOrder).EditingValue));

                        if (TotalValueEdit > 0)
                        {
                            ((IList<OrderItemVO>)gvOrder.DataSource)[e.RowHandle].ItemPrice = TotalValueEdit / OrderItem.Quantity;
                        }
                        ItemPriceRound(ref gvOrder, e.RowHandle, order);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case ("ItemSize"):

                    InsertSize(ref gvOrder);
                    break;
                // A quantity change re-runs the special offer for the focused row, passing focused
                // + 1 as AddSpecialItems expects, then rounds the quantity and lets
                // fdm.CheckItemQuantity inspect the row.
                case ("Quantity"):
                    var orderItem = (OrderItemVO)gvOrder.GetRow(gvOrder.FocusedRowHandle);

                    if (order.OrderType == OrderVO.OrderTypes.Sales && orderItem.Item != null && invoiceSettings != null && invoiceSettings.IsSpecialOfferEnable && orderItem.Item.IsSpecialOfferEnable)
                    {
                        await AddSpecialItems(orderItem.Item, gvOrder, orderItem.Item.ItemSpecialOffers, gvOrder.FocusedRowHandle + 1, mainStore, false, taxDefualt, isTaxable, invoiceSettings.ShowSpecialOfferNotification);
                    }

                    QuantityRound(ref gvOrder, gvOrder.FocusedRowHandle, order);
                    fdm.CheckItemQuantity(ref orderItem);
                    break;
            }
        }
        /// <summary>
        /// Applies the order property's saved column layout: for each grid column whose Name
        /// matches a FieldId, width, visibility, editability and caption are set, and position too
        /// for visible columns. The grid entries are first sorted by SequenceOrder and written back
        /// to the property. An exception is swallowed, leaving the columns as far as they got, and
        /// the ShowRowNumber call is then skipped as well.
        /// </summary>
        public static void SetOrderGridProperty(OrderVO order, ref GridView gvOrder)
        {
            if (order == null)
            {
                return;
            }
            string fieldId = "";

            try
            {
                order.OrderProperty.OrderPropertyGrids = order.OrderProperty.OrderPropertyGrids.OrderBy(o => o.SequenceOrder).ToList();

                if (order.OrderProperty != null && order.OrderProperty.OrderPropertyGrids != null && order.OrderProperty.OrderPropertyGrids.Count > 0)
                {
                    for (int i = 0; i < gvOrder.Columns.Count; i++)
                    {
                        fieldId = gvOrder.Columns[i].Name;

                        // FirstOrDefault takes the first match after the sort, so with duplicate
                        // FieldIds the lowest SequenceOrder wins.
                        OrderPropertyGridVO OrderPropertyGrid = order.OrderProperty.OrderPropertyGrids.FirstOrDefault(o => o.FieldId.Equals(fieldId));

                        if (OrderPropertyGrid != null)
                        {
                            gvOrder.Columns[i].Width = OrderPropertyGrid.FieldWidth;
                            gvOrder.Columns[i].Visible = OrderPropertyGrid.IsShow;
                            gvOrder.Columns[i].OptionsColumn.AllowEdit = !OrderPropertyGrid.IsReadOnly;
                            gvOrder.Columns[i].Caption = OrderPropertyGrid.Name;


                            if (gvOrder.Columns[i].Visible)
                            {
                                gvOrder.Columns[i].VisibleIndex = OrderPropertyGrid.SequenceOrder;
                            }
                        }
                    }
                }

                AppServer.XtraGrid.GridHelper.ShowRowNumber(gvOrder);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Opens the size search seeded with the editor's text through AppHelper.Code and stores
        /// the result on the focused row; when AppHelper.Obj is not an ItemAttributeVO the row's
        /// size becomes null.
        /// </summary>
        public static void InsertSize(ref GridView gvOrder)
        {
            if (gvOrder.EditingValue != null)
            {
                AppHelper.Code = gvOrder.EditingValue.ToString();
            }
            else
            {
                AppHelper.Code = "";
            }

            frmServerSelect bf = new BaseForm.frmServerSelect(SearchKinds.ItemSizeases, Guid.Empty, ItemVO.Filters.Activated, null, null);
            bf.ShowDialog();

            ItemAttributeVO orderPropery = AppHelper.Obj as ItemAttributeVO;
            ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].ItemSize = orderPropery;
        }
        /// <summary>
        /// Fills lookup editors when they open, keyed on the focused column's FieldName. Units come
        /// from the focused row's item, and an empty row leaves the list alone. Stores come from
        /// the order's branch, limited to inventory-account stores, only when a branch is set and
        /// stbBranch_Text is not empty; an empty store result keeps the existing list.
        /// </summary>
        public static async Task ShownEditor(GridView gvOrder, FDM.Store.OrderFDM fdm, OrderVO order, string stbBranch_Text)
        {
            var Column = gvOrder.FocusedColumn.FieldName;

            switch (Column)
            {
                case "Unit.Id":
                    {
                        if (gvOrder.ActiveEditor is LookUpEdit)
                        {
                            LookUpEdit edit = (LookUpEdit)gvOrder.ActiveEditor;

                            var item = (((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Item);

                            if (item == null)
                            {
                                return;
                            }

                            edit.Properties.DataSource = await fdm.GetItemUnits(item);
                        }

                        break;
                    }
                case "Store.Id":
                    {
                        if (order.Branch == null || string.IsNullOrEmpty(stbBranch_Text))
                        {
                            break;
                        }

                        if (gvOrder.ActiveEditor is LookUpEdit)
                        {
                            LookUpEdit edit = (LookUpEdit)gvOrder.ActiveEditor;

                            var stores = await fdm.GetStoreBy(order.Branch.Id, StoreVO.Kinds.InventoryAccount);

                            if (stores.Count > 0)
                            {
                                edit.Properties.DataSource = stores;
                            }
                        }

                        break;
                    }
            }
        }
        /// <summary>
        /// Picks a cost center for the header and copies it onto every row holding an item,
        /// skipping blank rows, then refreshes. When the selection returns null, that null is
        /// stored in order.CostCenter and the method returns before the rows or the text box
        /// change. The box shows "Code : Name".
        /// </summary>
        public static void CostCenterForOrderHeader(ref OrderVO order, ref GridView gvOrder, ref WinControls.WinButtonEdit stbCostCenter)
        {
            order.CostCenter = AppServer.Commons.WinControlExtention.ShowEntitySelect<CostCenterVO>(stbCostCenter, SearchKinds.CostCenters);
            if (order.CostCenter == null) return;


            stbCostCenter.Text = order.CostCenter.Code + " : " + order.CostCenter.Name;
            foreach (OrderItemVO item in (IList<OrderItemVO>)gvOrder.DataSource)
            {
                if (item.Item != null) item.CostCenter = order.CostCenter;
            }
            gvOrder.RefreshData();
        }
        /// <summary>
        /// Re-prices percentage-priced items on incoming rows. The filtered list is new but holds
        /// the same row objects, so the assignments reach the grid's rows. An item with a
        /// PricePercentage of 0 or less keeps its price yet still counts as calculated, and the
        /// view refreshes only when at least one such row was seen. A data source that is not an
        /// IList&lt;OrderItemVO&gt; leaves everything unchanged.
        /// </summary>
        public static void PricePercentageCalculate(ref OrderVO order, ref GridView gvOrder, FDM.Store.OrderFDM fdm)
        {
            bool isCalculate = false;
            var orderItemsList = gvOrder.DataSource as IList<OrderItemVO>;

            if (orderItemsList != null)
            {
                orderItemsList = orderItemsList.Where(o => o.Item != null && o.RowStatus == InvoiceItemVO.RowStatuses.InComing).ToList();

                for (int i = 0; i < orderItemsList.Count; i++)
                {
                    var item = orderItemsList[i];

                    if (item.Item != null && item.Item.IsPricePercentage)
                    {
                        if (item.Item.PricePercentage > 0)
                        {
                            orderItemsList[i].ItemPrice = fdm.SalePricePercentageCalculate(item.Item, order);
                        }
                        else
                        {
                            orderItemsList[i].ItemPrice = item.ItemPrice;
                        }

                        isCalculate = true;
                    }
                }

                if (isCalculate)
                {
                    gvOrder.RefreshData();
                }
            }
        }
        /// <summary>
        /// Builds the columns of an order-item status grid in a fixed order, with footer and group
        /// sums on the numeric columns. isOrder shows or hides the columns taken from the parent
        /// order. Captions for the main columns are then set by layout direction, and the report
        /// settings are applied last.
        /// </summary>
        public static void CreateOrderItemGrid(ref GridView gvOrderItemStatus, bool isOrder)
        {
            // The byte counter hands each column the next visible position; there are far fewer
            // columns than a byte can count.
            byte VisibleIndex = 0;
            GridColumn gridColumn = new GridColumn();

            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Code";
            gridColumn.FieldName = "Item.CodeDisplay";
            gridColumn.Caption = HelperName.ItemCode;

            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Name";
            gridColumn.FieldName = "Item.Name";
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "OrderParent.OrderDate";
            gridColumn.FieldName = "OrderParent.OrderDate";
            gridColumn.AddDateFormat();
            gridColumn.Caption = HelperName.MovementDate;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "OrderParent.OrderTime";
            gridColumn.FieldName = "OrderParent.OrderTime";
            gridColumn.AddTimeFormat();
            gridColumn.Caption = HelperName.Time;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Quantity";
            gridColumn.FieldName = "Quantity";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "QuantityDelivered";
            gridColumn.FieldName = "QuantityDelivered";
            gridColumn.OptionsColumn.AllowEdit = false;
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "QuantityLeft";
            gridColumn.FieldName = "QuantityLeft";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.OptionsColumn.AllowEdit = false;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "OrderRowStatus";
            gridColumn.FieldName = "OrderRowStatus";
            gridColumn.Caption = HelperName.RowItemStatus;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "ItemPrice";
            gridColumn.FieldName = "ItemPrice";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Unit";
            gridColumn.FieldName = "Unit.Name";
            gridColumn.Caption = HelperName.UnitName;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Tax";
            gridColumn.FieldName = "Tax.Name";
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "PercentageTax";
            gridColumn.FieldName = "PercentageTax";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "TaxAmount";
            gridColumn.FieldName = "TaxAmount";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Discount";
            gridColumn.FieldName = "Discount";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Total";
            gridColumn.FieldName = "Total";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            // TotalGross takes the fixed position 7 and does not advance the counter, so the
            // columns after it continue from the counter's value.
            gridColumn.VisibleIndex = 7;
            gridColumn.Name = "TotalGross";
            gridColumn.FieldName = "TotalGross";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "TotalNet";
            gridColumn.FieldName = "TotalNet";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Store";
            gridColumn.FieldName = "Store.Name";
            gridColumn.Caption = HelperName.Store;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "ItemColor";
            gridColumn.FieldName = "ItemColor.Name";
            gridColumn.Caption = HelperName.ItemColorName;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "ItemSize";
            gridColumn.FieldName = "ItemSize.Name";
            gridColumn.Caption = HelperName.ItemSizeName;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "CostCenter";
            gridColumn.FieldName = "CostCenter.Name";
            gridColumn.Caption = HelperName.CostCenter;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gvOrderItemStatus.Columns.Add(gridColumn);

            // From here the order header columns are shown only when isOrder is true; the cell
            // phone and property columns stay hidden either way.
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.Code";
            gridColumn.FieldName = "OrderParent.Code";
            gridColumn.Caption = HelperName.Order + " " + HelperName.Code;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.SpecialNumber";
            gridColumn.FieldName = "OrderParent.SpecialNumber";
            gridColumn.Caption = HelperName.SpecialNumber;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.BookNumber";
            gridColumn.FieldName = "OrderParent.BookNumber";
            gridColumn.Caption = HelperName.BookNumber;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.Document";
            gridColumn.FieldName = "OrderParent.Document";
            gridColumn.Caption = HelperName.Document;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.CurrencyEquivalent";
            gridColumn.FieldName = "OrderParent.CurrencyEquivalent";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.Caption = HelperName.Equivalent;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.DueDate";
            gridColumn.FieldName = "OrderParent.DueDate";
            gridColumn.AddDateFormat();
            gridColumn.Caption = HelperName.DueDate;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.KindDescrption";
            gridColumn.FieldName = "OrderParent.KindDescrption";
            gridColumn.AddDateFormat();
            gridColumn.Caption = HelperName.Kind;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.StatusDescrption";
            gridColumn.FieldName = "OrderParent.StatusDescrption";
            gridColumn.AddDateFormat();
            gridColumn.Caption = HelperName.Status;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.OrderTypeDescrption";
            gridColumn.FieldName = "OrderParent.OrderTypeDescrption";
            gridColumn.AddDateFormat();
            gridColumn.Caption = HelperName.Type;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.OrderTotal";
            gridColumn.FieldName = "OrderParent.OrderTotal";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.Caption = HelperName.Total;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.OrderTotalNet";
            gridColumn.FieldName = "OrderParent.OrderTotalNet";
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gridColumn.Caption = HelperName.TotalNetCaption;
            gridColumn.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gridColumn.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItemStatus);
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.ClientName";
            gridColumn.FieldName = "OrderParent.ClientName";
            gridColumn.Caption = HelperName.Client;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Name = "CustomerSupplier.CellPhone";
            gridColumn.FieldName = "OrderParent.CustomerSupplier.CellPhone";
            gridColumn.Caption = HelperName.CellPhone;
            gridColumn.Visible = false;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.Branch.Name";
            gridColumn.FieldName = "OrderParent.Branch.Name";
            gridColumn.Caption = HelperName.Branch;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = false;
            gridColumn.Name = "OrderParent.OrderProperty.Name";
            gridColumn.FieldName = "OrderParent.OrderProperty.Name";
            gridColumn.Caption = HelperName.Property;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.UserEdited.Name";
            gridColumn.FieldName = "OrderParent.UserEdited.Name";
            gridColumn.Caption = HelperName.UserName;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "OrderParent.Representative.Name";
            gridColumn.FieldName = "OrderParent.Representative.Name";
            gridColumn.Caption = HelperName.Representative;
            gvOrderItemStatus.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = VisibleIndex++;
            gridColumn.Visible = isOrder;
            gridColumn.Name = "AuthorisedUser.Name";
            gridColumn.FieldName = "AuthorisedUser.Name";
            gridColumn.Caption = HelperName.AuthorisedUser;
            gvOrderItemStatus.Columns.Add(gridColumn);


            // The indexer finds columns by field name, so "Item.Name", "Tax.Name" and "Unit.Name"
            // are used here rather than the column Names. Only the right-to-left branch sets the
            // unit caption; the left-to-right layout keeps HelperName.UnitName.
            if (!AppHelper.RightToLeft)
            {
                gvOrderItemStatus.Columns["Item.Name"].Caption = "Description";
                gvOrderItemStatus.Columns["Quantity"].Caption = "Quantity";
                gvOrderItemStatus.Columns["QuantityDelivered"].Caption = "Quantity Delivered";
                gvOrderItemStatus.Columns["QuantityLeft"].Caption = "Quantity Left";
                gvOrderItemStatus.Columns["ItemPrice"].Caption = "Price";
                gvOrderItemStatus.Columns["Discount"].Caption = "Discount";
                gvOrderItemStatus.Columns["Total"].Caption = "Total";
                gvOrderItemStatus.Columns["Note"].Caption = "Note";
                gvOrderItemStatus.Columns["Tax.Name"].Caption = "Tax";
                gvOrderItemStatus.Columns["PercentageTax"].Caption = "Tax %";
                gvOrderItemStatus.Columns["TaxAmount"].Caption = "Tax Amount";
                gvOrderItemStatus.Columns["TotalNet"].Caption = "Total Net";
                gvOrderItemStatus.Columns["TotalGross"].Caption = "Total Gross";
            }
            else
            {
                gvOrderItemStatus.Columns["Item.Name"].Caption = "اسم الماده";
                gvOrderItemStatus.Columns["Quantity"].Caption = "الكمية";
                gvOrderItemStatus.Columns["QuantityDelivered"].Caption = "الكمية المسلمة";
                gvOrderItemStatus.Columns["QuantityLeft"].Caption = "الكمية المتبقية";
                gvOrderItemStatus.Columns["ItemPrice"].Caption = "السعر";
                gvOrderItemStatus.Columns["Unit.Name"].Caption = "الوحده";
                gvOrderItemStatus.Columns["Discount"].Caption = "الخصم";
                gvOrderItemStatus.Columns["Total"].Caption = "الاجمالي";
                gvOrderItemStatus.Columns["Note"].Caption = "البيان";
                gvOrderItemStatus.Columns["Tax.Name"].Caption = "الضريبة";
                gvOrderItemStatus.Columns["PercentageTax"].Caption = "ضريبة %";
                gvOrderItemStatus.Columns["TaxAmount"].Caption = "قيمة الضريبة";
                gvOrderItemStatus.Columns["TotalNet"].Caption = "الصافي";
                gvOrderItemStatus.Columns["TotalGross"].Caption = "اجمالي المبلغ";
            }

            // Report settings are applied once all columns exist.
            AppServer.XtraGrid.GridHelper.ReportSetting(gvOrderItemStatus, false, false);
        }
        /// <summary>
        /// Adds one row per worksheet line by running InsertItem with the line's item code placed
        /// in AppHelper.Code and the absolute reorder quantity, so -4 inserts 4. Calls are awaited
        /// one at a time because they all share AppHelper.Code. The same itemPrice and unit are
        /// passed for every line, and rowHandle advances by one per line.
        /// </summary>
        public static async Task SetOrderWorksheet(IList<OrderWorksheetVO> orderWorksheetList, GridView gvOrder, OrderVO order,int rowHandle, decimal itemPrice, decimal itemQuantity, ItemAttributeVO secondaryUnit, StoreVO mainStore, TaxVO taxDefualt, bool isTaxable, InvoiceSettingsVO invoiceSettings, FDMBase fdm, Form form)
        {
            foreach (var item in orderWorksheetList)
            {
                AppHelper.Code = item.Item.Code;
                await AppOrderHelper.InsertItem(gvOrder, order, rowHandle++, itemPrice, Math.Abs(item.ReorderQuantity), secondaryUnit, mainStore, taxDefualt, isTaxable, invoiceSettings, fdm, form);
            }
        }
    }
}
