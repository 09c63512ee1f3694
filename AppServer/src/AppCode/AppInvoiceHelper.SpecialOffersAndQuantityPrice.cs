/*
 * Adds special-offer gift rows to an invoice grid and sets a row's unit price from the way a price
 * was entered. Both methods read and write the grid's DataSource cast to IList<InvoiceItemVO> by
 * index, so the row handles they take are used as list positions. CreateItemSpecialOffers fills a
 * row with the gift item, price, store, unit, invoice and tax, then checks the balance before
 * moving on. CalculatePriceAccordingQuantity chooses one price source for a single row and writes
 * it to ItemPrice.
 */
using Business.Store;
using Data.VO.Accounts;
using Data.VO.Store;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static FDM.FDMBase;
using static FDM.Store.InvoiceFDM;

namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {
        public enum AddOnsTypes { 
            New,
            Import,
            None
        }
        /// <summary>
        /// For each offer, either updates the existing gift row's quantity (quantity-collect
        /// parents) or writes the gift into the row at RowHandle. RowHandle is a local copy that
        /// moves forward as rows are added, so later offers in the same call go below earlier ones.
        /// </summary>
        public static async Task CreateItemSpecialOffers(IList<ItemSpecialOfferVO> itemSpecialOffers, GridView gridViewInvoice, int parentRow,int RowHandle,StoreVO mainStore, TaxVO taxDefualt,bool isTaxable,bool isQuantityCollect)
        {
            var insertBE = new InvoiceBE();
            decimal quantityParent = 0;
            foreach (var itemSpecialOffer in itemSpecialOffers)
            {
                var parentQuantityMain = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item?.RefNo == itemSpecialOffer.ItemParent.RefNo);
                // Totals the quantity of every grid row holding the offer's parent item, matched
                // by RefNo; for example, parent rows of 2 and 3 give 5.
                quantityParent = parentQuantityMain.Sum(o => o.Quantity);
                if (itemSpecialOffer.ItemParent.IsSpecialQuantityCollect && quantityParent > 0)
                {
                    // With a 1-per-offer gift the total is raised by one (5 becomes 6); otherwise
                    // the quantity at list index parentRow - 1 is multiplied by the offer
                    // quantity, so 3 units with an offer quantity of 2 give 6.
                    if (itemSpecialOffer.Quantity == 1)
                    {
                        quantityParent = quantityParent + 1;
                    }
                    else {
                        quantityParent = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[parentRow - 1].Quantity * itemSpecialOffer.Quantity;
                    }
                    // First throws InvalidOperationException when no row has ItemGiftParentRow
                    // equal to parentRow, so this branch needs the gift row to exist already.
                    var GiftParent = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.ItemGiftParentRow == parentRow).First();
                    GiftParent.Quantity = quantityParent;
                    continue;
                }
                // An occupied row is not overwritten: a blank row carrying the same Invoice is
                // inserted at RowHandle, which pushes the occupied row down one place.
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item != null)
                {
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Insert(RowHandle, new InvoiceItemVO
                    {
                        Invoice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Invoice
                    });
                }
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item = itemSpecialOffer.ItemSpecial;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].itemSpecialOfferParent = itemSpecialOffer.ItemParent;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemGiftParentRow = parentRow;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Quantity = itemSpecialOffer.Quantity;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Discount = itemSpecialOffer.Discount;
                // Default asks InvoiceBE for the gift's normal price using the first row's
                // invoice, and SalePrice copies the offer's fixed price. Any other kind leaves
                // ItemPrice as it was.
                if (itemSpecialOffer.SalePriceKind == ItemSpecialOfferVO.SalePriceKinds.Default)
                {
                    var invoiceItemTemp= ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
                    invoiceItemTemp.ItemPrice = await insertBE.GetItemPrice(((IList<InvoiceItemVO>)gridViewInvoice.DataSource).First().Invoice,
                    itemSpecialOffer.ItemSpecial, null, false, null, null);
                }
                else if (itemSpecialOffer.SalePriceKind == ItemSpecialOfferVO.SalePriceKinds.SalePrice)
                {
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemSpecialOffer.SalePrice;
                }
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Store = mainStore;
                var invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
                // The unit is always the gift item's main unit, looked up through daoItemUnit.
                invoiceItem.Unit = await daoItemUnit.GetMainUnit(itemSpecialOffer.ItemSpecial);
                var invoiceItemTemp2 = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
                var invoiceTemp = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Invoice;
                // Rows inserted without an invoice borrow it from the first row that has one.
                if (invoiceTemp == null)
                {
                    invoiceTemp = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).FirstOrDefault(o=>o.Invoice!=null).Invoice;
                }
                invoiceItemTemp2.Invoice = invoiceTemp;
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle] = InsertTaxForItem((IList<InvoiceItemVO>)gridViewInvoice.DataSource,
                                                                           itemSpecialOffer.ItemSpecial, RowHandle, taxDefualt, isTaxable);
                // The row has already been replaced with InsertTaxForItem's result. Only when
                // checkItemBalance returns true are a subscription added and RowHandle moved
                // forward. Otherwise RowHandle stays on the filled row, so the next offer's Item
                // != null check inserts a new row above it.
                if (await checkItemBalance(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle]))
                {
                    // The customer or supplier comes from the first row that has an invoice and
                    // may be null.
                    SubscriptionAdd(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item, ref gridViewInvoice, RowHandle, ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).FirstOrDefault(o => o.Invoice != null).Invoice?.CustomerSupplier);
                    //If the gift is collect
                    if (isQuantityCollect && quantityParent > 1)
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).First(o => o.ItemGiftParentRow == parentRow).Quantity = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).First(o => o.ItemGiftParentRow == parentRow).Quantity + 1;
                        // A blank row is inserted after the gift and the loop moves
                        // to the next offer without appending another row.
                        if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource).First(o => o.ItemGiftParentRow == parentRow).Quantity > 1)
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Insert(++RowHandle, new InvoiceItemVO());
                            // Here RowHandle already points at the new blank row, so the append
                            // step below is skipped for this offer.
                            gridViewInvoice.RefreshData();
                            continue;
                        }
                    }
                    // When the advanced handle equals Count, a blank row is appended so that the
                    // index RowHandle is valid. Another row holding that row's invoice is then
                    // added at the end of the list.
                    RowHandle = RowHandle + 1;
                    if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Count == (RowHandle))
                    {
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Add(new InvoiceItemVO());
                    }
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Add(new InvoiceItemVO
                    {
                        Invoice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Invoice
                    });
                    gridViewInvoice.RefreshData();
                }
            }
        }

        /// <summary>
        /// Sets ItemPrice on row RowHandle in one of four ways: from the item's percentage rule,
        /// from a barcode-embedded price, from fdm.GetItemPrice when itemPrice is 0, or from
        /// itemPrice as given. A positive price on an item without a barcode format, or a negative
        /// price, falls to that last case.
        /// </summary>
        public static async Task CalculatePriceAccordingQuantity(GridView gridViewInvoice, int RowHandle, InvoiceFDM fdm, InvoiceVO invoice, decimal itemPrice, ItemVO itemcurrent, ItemAttributeVO secondaryUnit, decimal itemQuantity)
        {
            // The percentage test reads the row's own Item, while the barcode test below reads the
            // itemcurrent argument. If the percentage is not above zero, the passed price is used
            // unchanged.
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item.IsPricePercentage)
            {
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item.PricePercentage > 0)
                {
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = fdm.SalePricePercentageCalculate(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item, invoice);
                }
                else
                {
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemPrice;
                }
            }
            else if (itemPrice > 0 && itemcurrent.EnableBarcodeFormat)
            {
                // This switch runs only for a positive price on an item with EnableBarcodeFormat.
                // The price type decides how the scanned value becomes a unit price.
                switch (itemcurrent.BarCodePriceType)
                {
                    case ItemVO.BarCodePriceTypes.WithoutTax:
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemPrice;
                        break;
                    case ItemVO.BarCodePriceTypes.WithTax:
                        // Removes the tax from a tax-inclusive price: 115 at a PercentageTax of 15
                        // gives 115 / 1.15 = 100.
                        var decTax = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].PercentageTax / 100m;
                        itemPrice = itemPrice / (1 + decTax);
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemPrice;
                        break;
                    case ItemVO.BarCodePriceTypes.WithTaxSeperate:
                        // Treats the scanned value as a total for the quantity: 30 for 3 units
                        // gives 10. A quantity of zero makes the decimal division throw
                        // DivideByZeroException.
                        itemPrice = itemPrice / itemQuantity;
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemPrice;
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemPrice;
                        break;
                    case ItemVO.BarCodePriceTypes.TotalPriceIncludeTax:
                        // getItemPriceByTotalInput works out the unit price from the tax-inclusive
                        // total, tax percentage and quantity, and writes it back through ref
                        // itemPrice.
                        fdm.getItemPriceByTotalInput(itemPrice, ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].PercentageTax, itemQuantity, ref itemPrice);
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemPrice;
                        break;
                    // Barcode price types that are not listed leave the row's ItemPrice as it was.
                    default:
                        break;
                }
            }
            else if (itemPrice == 0)
            {
                // A zero price means none was supplied, so the price comes from fdm using the
                // invoice and the optional secondary unit.
                var invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle];
                invoiceItem.ItemPrice = await fdm.GetItemPrice(invoice, itemcurrent, secondaryUnit, false);
            }
            else
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].ItemPrice = itemPrice;
            }
        }
    }
}
