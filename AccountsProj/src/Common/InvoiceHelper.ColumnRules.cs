/*
 * Recomputes the dependent fields of one invoice grid row after a cell edit, choosing the work by
 * the edited column's name. Rows are read and written directly through the grid's DataSource, cast
 * to a list of invoice items and indexed by the row handle. For several columns, the grid's
 * EditingValue supplies the new input. Price-changing edits usually finish with AppInvoiceHelper's
 * item price rounding, and quantity, discount and price edits re-run tax insertion with the row's
 * current tax. A quantity edit can also add special offer lines, stop early on a failed sales
 * balance check, and rescale linked lines of a manufacturing sale invoice.
 */
using Data.VO.Store.Manufacturing;
using Data.VO.Store;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AccountsProj.Common;
using AppServer.BaseForm;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Data.VO.RealEstate;
using Data.VO.Settings;
namespace AccountsProj.Common
{
    public partial class InvoiceHelper
    {
        /// <summary>
        /// The method requires the grid's DataSource to be an IList&lt;InvoiceItemVO&gt; and
        /// e.RowHandle to be a valid index into it. Column names not listed in the switch are
        /// ignored. The itemSubscription parameter is only reassigned locally in the subscription
        /// cases; because it is passed by value, the caller's variable keeps its old reference.
        /// </summary>
        public static async Task GridViewInvoice_CellValueChanged(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e, GridView gridViewInvoice, InvoiceFDM fdm, InvoiceVO invoice,
            InvoiceSettingsVO _invoiceSettings, StoreVO _mainStore, TaxVO _taxDefualt, bool _isTaxable, ManufacturingInvoiceVO manufacturingInvoice, ItemVO itemSubscription)
        {
            // Cases match the column's Name, which can be a nested path, as with
            // "ItemExpiryDateIn.ExpiryDate" below.
            switch (e.Column.Name)
            {
                case "Discount":
                    {
                        // The discount must be applied before insertTax runs, so that the
                        // recomputed totals include it.
                        AppServer.AppCode.AppInvoiceHelper.applayItemDiscount(ref gridViewInvoice, e.RowHandle, fdm);
                        // The line's totals follow its new discount (its tax kept).
                        AppServer.AppCode.AppInvoiceHelper.insertTax(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Tax, e.RowHandle, _isTaxable, ref gridViewInvoice);
                        break;
                    }
                case "DiscountPercentage":
                    {
                        // DiscountPercentage is a formula string. FormulaCalculation evaluates it
                        // against the line's total excluding tax, and the result is stored twice:
                        // as text in Discount and as a decimal in DiscountedMoney.
                        var strValue = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].DiscountPercentage;
                        var total = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].TotalExcludeTax;
                        var resultValue = fdm.FormulaCalculation(strValue, total, true);
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Discount = Convert.ToString(resultValue);
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].DiscountedMoney = Convert.ToDecimal(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Discount);
                        break;
                    }
                case "TaxAmount":
                    {
                        var total = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].TotalNetExcludingTax;
                        // If the typed tax amount is not a number, TryParse leaves percentage at
                        // 0. ConvertNumberToPercentage then turns the amount into a rate relative
                        // to the net total excluding tax.
                        _ = decimal.TryParse(gridViewInvoice.EditingValue?.ToString(), out decimal percentage);
                        var taxPercentage = fdm.ConvertNumberToPercentage(percentage, total);
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].PercentageTax = taxPercentage;
                       
                        break;
                    }
                case "Quantity":
                    {
                        // Quantity rounding runs first, so that the tax and totals computed next
                        // use the rounded quantity.
                        AppServer.AppCode.AppInvoiceHelper.QuantityRound(ref gridViewInvoice, e.RowHandle, invoice);
                        // The line's totals follow its new quantity (its tax kept).
                        AppServer.AppCode.AppInvoiceHelper.insertTax(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Tax, e.RowHandle, _isTaxable, ref gridViewInvoice);
                        
                        // From here on the case reads the focused row rather than e.RowHandle, so
                        // it assumes the edited row is also the focused one.
                        var invoiceItemVO = (InvoiceItemVO)gridViewInvoice.GetRow(gridViewInvoice.FocusedRowHandle);
                        // Special offers are added only on sales or purchase return invoices, and
                        // only when an item is set and both the invoice settings and the item
                        // enable offers. The offer lines are inserted just below the focused row.
                        if ((invoice.Kind == InvoiceVO.Kinds.SALES || invoice.Kind == InvoiceVO.Kinds.PURCHASE_RETURN) && invoiceItemVO.Item != null)
                            if (_invoiceSettings != null)
                                if (_invoiceSettings.IsSpecialOfferEnable)
                                    if (invoiceItemVO.Item.IsSpecialOfferEnable)
                                    {
                                        int row = gridViewInvoice.FocusedRowHandle + 1;
                                        await AppServer.AppCode.AppInvoiceHelper.AddSpecialItems(invoiceItemVO.Item, gridViewInvoice, invoiceItemVO.Item.ItemSpecialOffers,
                                            row, _mainStore, invoice.InvoiceProperty.IsQuantityCollect, _taxDefualt, _isTaxable, _invoiceSettings.ShowSpecialOfferNotification);
                                    }
                        if (invoice.Kind == InvoiceVO.Kinds.SALES)
                        {
                            // On a sales invoice, a failed balance check ends the case here, which
                            // skips the manufacturing rescale and CheckItemQuantity.
                            if (!await AppServer.AppCode.AppInvoiceHelper.checkItemBalance(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle]))
                                break;
                        }
                        if (manufacturingInvoice != null)
                        {
                            // For an unsaved line (empty Id), the sequence is shifted by one
                            // before matching. For example, a new line with ItemSequence 2 matches
                            // sale lines whose PurchaseItemRow is 3.
                            var purchaseItemRow = invoiceItemVO.ItemSequence;
                            if (invoiceItemVO.Id == Guid.Empty)
                                purchaseItemRow++;
                            foreach (var saleItem in manufacturingInvoice.SaleInvoice.InvoiceItems.Where(v => v.PurchaseItemRow == purchaseItemRow))
                            {
                                // The recipe line of the sale line's item: a line's RowSequance (unset on the item screen, from 1 when imported) is not its sale row.
                                var itemRaw = invoiceItemVO.Item.ItemRaws.FirstOrDefault(i => i.Item?.Id == saleItem.Item?.Id);
                                // A sale line whose item has no recipe line keeps its quantity.
                                // Otherwise its quantity becomes the purchase quantity times the
                                // recipe quantity, rounded to the sale invoice's QuantityFraction.
                                // For example, 3 × 0.333 = 0.999 becomes 1.00 with two fraction
                                // digits.
                                if (itemRaw != null)
                                    saleItem.Quantity = decimal.Round(invoiceItemVO.Quantity * itemRaw.Quantity, saleItem.Invoice.InvoiceProperty.QuantityFraction);
                            }
                        }
                        // CheckItemQuantity receives the focused row by reference.
                        fdm.CheckItemQuantity(ref invoiceItemVO);
                        invoiceItemVO = null;
                        break;
                    }
                case "ItemSize":
                    {
                        AppServer.AppCode.AppInvoiceHelper.InsertSize(ref gridViewInvoice);
                        break;
                    }
                // Both columns derive the unit price back from a typed total. TaxedPrice is
                // treated as the total for a quantity of one, while Total uses the line's actual
                // quantity.
                case "Total":
                case "TaxedPrice":
                    {
                        try
                        {
                            // Convert.ToDecimal throws on a non-numeric value. The empty catch
                            // then swallows any exception from this block and ends the case.
                            var total = Convert.ToDecimal(gridViewInvoice.EditingValue);
                            decimal price = 0.0M;
                            var taxPercentage = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].PercentageTax;
                            var quantity = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Quantity;
                            if (e.Column.Name.Equals("TaxedPrice"))
                            {
                                fdm.getItemPriceByTotalInput(total, taxPercentage, decimal.One, ref price);
                                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemPrice = price;
                            }
                            else
                            {
                                fdm.getItemPriceByTotalInput(total, taxPercentage, quantity, ref price);
                                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemPrice = price;

                            }
                            AppServer.AppCode.AppInvoiceHelper.ItemPriceRound(ref gridViewInvoice, e.RowHandle, invoice);

                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                case "TotalByQuantity":
                    {
                        try
                        {
                            var total = Convert.ToDecimal(gridViewInvoice.EditingValue);
                            var taxPercentage = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].PercentageTax;
                            decimal quantity2 = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Quantity;
                            var itemPrice = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemPrice;
                            // quantity2 starts as the current quantity and is passed by ref.
                            // getQuantityByTotalInput replaces it using the typed total, the tax
                            // rate and the item price.
                            fdm.getQuantityByTotalInput(total, taxPercentage, itemPrice, ref quantity2);
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Quantity = quantity2;
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                case "TotalNet":
                case "TotalGross":
                    {
                        try
                        {
                            var row = (InvoiceItemVO)gridViewInvoice.GetRow(e.RowHandle);
                            var total = Convert.ToDecimal(gridViewInvoice.EditingValue);
                            if (e.Column.Name == "TotalNet")
                            {
                                // A net total has the discount added back before dividing by
                                // quantity. For example, net 90 with 10 discount over 4 units
                                // gives a price of 25. Totals of zero or less are ignored. A zero
                                // quantity throws DivideByZeroException, which the empty catch
                                // absorbs.
                                if (total > decimal.Zero)
                                {
                                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemPrice = (total + row.DiscountedMoney) / row.Quantity;
                                    AppServer.AppCode.AppInvoiceHelper.ItemPriceRound(ref gridViewInvoice, e.RowHandle, invoice);
                                }
                            }
                            if (e.Column.Name == "TotalGross")
                            {
                                // A gross total is simply divided by quantity; for example, 100
                                // over 4 units gives a price of 25.
                                if (total > decimal.Zero)
                                {
                                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemPrice = total / row.Quantity;
                                    AppServer.AppCode.AppInvoiceHelper.ItemPriceRound(ref gridViewInvoice, e.RowHandle, invoice);
                                }
                            }

                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                case "ItemCost":
                case "ProfitCalculation":
                    {
                        // Editing either the cost or the profit rebuilds the price from both
                        // values. With a cost of 80 and a profit of 25, amount mode gives 105,
                        // while percentage mode gives 0.25 × 80 + 80 = 100.
                        var value = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ProfitCalculation;
                        var itemPrice = decimal.Zero;
                        if (invoice.InvoiceProperty.IsProfitCalculationAmount)
                        {
                            itemPrice = value + ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemCost;
                        }
                        else
                        {
                            value /= 100;
                            itemPrice = (value * ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemCost) + ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemCost;
                        }
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemPrice = itemPrice;
                        AppServer.AppCode.AppInvoiceHelper.ItemPriceRound(ref gridViewInvoice, e.RowHandle, invoice);


                        break;
                    }
                case "ItemPrice":
                    {
                        // The price is rounded first, so that insertTax computes the totals from
                        // the rounded price.
                        AppServer.AppCode.AppInvoiceHelper.ItemPriceRound(ref gridViewInvoice, e.RowHandle, invoice);
                        AppServer.AppCode.AppInvoiceHelper.insertTax(((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Tax, e.RowHandle, _isTaxable, ref gridViewInvoice);
                        break;
                    }
                case "Note":
                    {
                        // A null editing value opens the note template picker. If AppHelper.Obj
                        // holds a TemplateVO afterwards, its Name becomes the note.
                        if (gridViewInvoice.EditingValue == null)
                        {
                            new frmServerSelect(SearchKinds.ItemNote).ShowDialog();
                            if (AppServer.AppCode.AppHelper.Obj is TemplateVO)
                            {
                                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Note = (AppServer.AppCode.AppHelper.Obj as TemplateVO).Name;
                            }
                        }
                        else
                        {
                            if (gridViewInvoice.EditingValue != null)
                            {
                                var rf = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Reference;
                                if (string.IsNullOrEmpty(rf))
                                {
                                    if (AppServer.AppCode.AppHelper.RightToLeft)
                                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Reference = AppServer.Translataion.TranslatHelper.TranslateToEnglish(gridViewInvoice.EditingValue?.ToString(), "");
                                    else
                                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Reference = AppServer.Translataion.TranslatHelper.TranslateToArabic(gridViewInvoice.EditingValue?.ToString(), "");
                                }
                            }
                        }
                        break;
                    }
                case "Reference":
                    {
                        // This works like the note picker but searches item descriptions, and a
                        // typed value triggers no translation.
                        if (gridViewInvoice.EditingValue == null)
                        {
                            new frmServerSelect(SearchKinds.ItemDescription).ShowDialog();
                            if (AppServer.AppCode.AppHelper.Obj is TemplateVO)
                            {
                                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Reference = (AppServer.AppCode.AppHelper.Obj as TemplateVO).Name;
                            }
                        }
                        break;
                    }
                case "Subscriber":
                    {
                        // CustomerInsert works on the grid directly and receives no row handle.
                        InvoiceHelper.CustomerInsert(ref gridViewInvoice);
                        break;
                    }
                case "SubscriptionFromDate":
                    {
                        // Convert.ToDateTime(null) returns DateTime.MinValue. For a subscription
                        // item class, the end date is the start date plus SubscriptionDays, so day
                        // 1 plus 30 days gives day 31. The InvoiceItemSubscription of the row must
                        // not be null.
                        var value = Convert.ToDateTime(gridViewInvoice.EditingValue);
                        itemSubscription = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Item;
                        if (itemSubscription != null)
                            if (itemSubscription.ItemClass != null)
                                if (itemSubscription.ItemClass.Subscription)
                                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].InvoiceItemSubscription.SubscriptionToDate = value.AddDays(itemSubscription.ItemClass.SubscriptionDays);
                        break;
                    }
                case "SubscriptionToDate":
                    {
                        // Here the start date is filled backwards from the end date, but only when
                        // no start date is set yet, so an existing start date is kept.
                        var value = Convert.ToDateTime(gridViewInvoice.EditingValue);
                        itemSubscription = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].Item;
                        if (itemSubscription != null)
                            if (itemSubscription.ItemClass != null)
                                if (itemSubscription.ItemClass.Subscription)
                                    if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].InvoiceItemSubscription.SubscriptionFromDate == null)
                                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].InvoiceItemSubscription.SubscriptionFromDate = value.AddDays(-itemSubscription.ItemClass.SubscriptionDays);
                        break;
                    }
                case "Count":
                    {
                        // For subscriptions, the count drives the end date through
                        // SetSubscriptionToDate_ByCount.
                        AppServer.AppCode.AppInvoiceHelper.SetSubscriptionToDate_ByCount(ref gridViewInvoice, e.RowHandle);
                        break;
                    }
                case "ItemExpiryDateIn.ExpiryDate":
                    {
                        // The expiry holder is created on first use, so that the nested ExpiryDate
                        // can be assigned.
                        if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemExpiryDateIn == null)
                        {
                            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemExpiryDateIn = new ItemExpiryDateInVO();
                        }
                        ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[e.RowHandle].ItemExpiryDateIn.ExpiryDate = Convert.ToDateTime(gridViewInvoice.EditingValue);
                        break;
                    }
                case "Markup":
                    {

                        // A markup edit is turned into a new sales price by CalcNewSalesPrice.
                        AppServer.AppCode.AppInvoiceHelper.CalcNewSalesPrice(ref gridViewInvoice, e.RowHandle, invoice);
                        break;
                    }
                case "NewSalesPrice":
                    {
                        // This is the inverse of the Markup case: the markup is recomputed from
                        // the typed new sales price.
                        var invoice_items = (IList<InvoiceItemVO>)gridViewInvoice.DataSource;
                        var invoiceItem = invoice_items[e.RowHandle];
                        var o_markup = invoiceItem.Markup;
                        var newsalesPrice = invoiceItem.NewSalesPrice;
                        var markup_res = decimal.Zero;
                        if (!string.IsNullOrEmpty(o_markup))
                        {
                            if (o_markup.Contains("%"))
                                o_markup = o_markup.Replace("%", "");
                            decimal.TryParse(o_markup, out markup_res);
                        }
                        // The base price is the item price by default. It becomes the taxed price
                        // when tax is included in the price, and the item cost when markup is
                        // calculated on cost; the cost check runs last and so takes precedence.
                        var compareTaxprice = invoiceItem.ItemPrice;
                        if (invoice.InvoiceProperty.TaxKind == RealEstateTemplateVO.TaxKinds.PINCLUDED)
                            compareTaxprice = invoiceItem.TaxedPrice;
                        if (invoice.InvoiceProperty.MarkupCalcOf == InvoicePropertiesVO.MarkupCalcsOf.ItemCost)
                            compareTaxprice = invoiceItem.ItemCost;
                        // With a zero base price, the Markup is left unchanged, which avoids a
                        // division by zero.
                        if (compareTaxprice == decimal.Zero)
                            break;
                        // For example, a new price of 120 on a base of 100 gives (1.2 − 1) × 100 =
                        // 20, stored as text with a trailing %.
                        var percentage = decimal.Round(((newsalesPrice / compareTaxprice) - decimal.One) * 100, 2);
                        invoiceItem.Markup = $"{percentage}%";
                        // checkNewSalesPrice runs on the row after its markup has been rewritten.
                        AppServer.AppCode.AppInvoiceHelper.checkNewSalesPrice(invoice_items[e.RowHandle], gridViewInvoice);
                        break;
                    }

            }
        }
    }
}
