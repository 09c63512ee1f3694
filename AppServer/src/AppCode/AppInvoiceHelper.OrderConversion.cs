/*
 * Turns the orders held in the shared AppHelper.Orders list into the invoice being edited and its
 * DevExpress grid rows. ConvertOrderToInvoice validates the orders and copies header fields from
 * the first order. It then either attaches the orders whole (delivery-note import) or calls
 * importOrderItem for each order line, writing rows at consecutive grid positions. Both paths end
 * in importOrderFooter, which totals discounts, locks item columns and sets the account side. The
 * grid's DataSource must be an IList<InvoiceItemVO>, and AppHelper.Orders must stay populated for
 * the whole run because the footer reads it again.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Data.VO.Store;
using Microsoft.Win32;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraSplashScreen;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using static Data.VO.Store.InvoiceItemVO;
using FDM.Store;
namespace AppServer.AppCode
{   
    public partial class AppInvoiceHelper
    {
        /// <summary>
        /// The first order acts as the template: its header fields win even when several orders are
        /// merged, and later orders only contribute lines.
        /// </summary>
        public static async Task ConvertOrderToInvoice(InvoiceVO invoice, GridView gridViewInvoice, InvoiceFDM fdm)
        {
            // A null or empty selection leaves the invoice untouched.
            if (AppHelper.Orders is null || AppHelper.Orders.Count is 0) return;

            // Every order's currency type is compared to the first one's. A single mismatch shows
            // a message, in Arabic when the UI is right-to-left, and aborts before anything is
            // copied.
            if (AppHelper.Orders.Any(o=>o.Currency.Type !=AppHelper.Orders[0].Currency.Type))
            {
                string MessageToShow = "All the selected orders must have the same type of currency";
                if (AppHelper.RightToLeft)
                    MessageToShow = "كل الطلبيات يجب ان تكون من نفس نوع العملة";
                AppHelper.ShowMessage(MessageToShow);
                return;
            }

            invoice.Category = AppHelper.Orders[0].Category;
            invoice.Currency = AppHelper.Orders[0].Currency;
            invoice.Branch = AppHelper.Orders[0].Branch;
            invoice.SpecialNumber = AppHelper.Orders[0].SpecialNumber;
            invoice.Document = AppHelper.Orders[0].Document;
            invoice.ShippingAddress = AppHelper.Orders[0].ShippingAddress;
            
            // Representative and CostCenter keep the invoice's current values when the first order
            // has none, unlike the fields above, which are overwritten even with null.
            if (AppHelper.Orders[0].Representative is not null)
                invoice.Representative = AppHelper.Orders[0].Representative;

            if (AppHelper.Orders[0].CostCenter is not null)
                invoice.CostCenter = AppHelper.Orders[0].CostCenter;

            // An order without a note leaves a trace of its origin, e.g. "Order Code : " followed
            // by that order's Code.
            if (string.IsNullOrEmpty(AppHelper.Orders[0].Note)) 
                invoice.Note = "Order Code : " + AppHelper.Orders[0].Code;
            else 
                invoice.Note = AppHelper.Orders[0].Note;
            invoice.ClientPhone = AppHelper.Orders[0].ClientPhone;

            // In delivery-note mode no grid rows are created; the orders themselves are stored on
            // the invoice and only the footer runs.
            if (invoice.InvoiceProperty.OrderImportType == InvoicePropertiesVO.OrderImportTypes.DeliveryNote)
            {
                invoice.Orders = AppHelper.Orders;
                importOrderFooter(ref invoice, ref gridViewInvoice, fdm);
                return;
            }
          
            // Rows are written starting at the focused row handle, so the import fills the grid
            // from the current position onward.
            var index = gridViewInvoice.FocusedRowHandle;
            bool isTaxable = false;
            bool insertItemSerail = false;
            decimal itemPrice = 0;
            var quantityLeft = 1M;
            foreach (OrderVO order in AppHelper.Orders)
            {
                // Lines with an empty Guid Id are dropped from the order itself, not just skipped,
                // so the order object is changed for later readers too.
                order.OrderItems = order.OrderItems.Where(o => o.Id != Guid.Empty).ToList();

                foreach (var orderItem in order.OrderItems)
                {
                       await importOrderItem(order, orderItem, invoice, gridViewInvoice, fdm, isTaxable, quantityLeft, itemPrice, insertItemSerail, index);
                       
                       // The position moves on only when the row at index actually received an
                       // item. A skipped or failed line leaves the next line to reuse the same
                       // position.
                       if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item != null)
                          index++;                                       
                }
            }

            importOrderFooter(ref invoice, ref gridViewInvoice, fdm);
        }

        private static void importOrderFooter(ref InvoiceVO invoice, ref GridView gridViewInvoice, InvoiceFDM fdm)
        {
            // The invoice discount is the sum of the rows' DiscountedMoney, so it must run after
            // all rows are filled.
            invoice.DiscountedMoney = invoice.InvoiceItems.Sum(o => o.DiscountedMoney);

            // Item.CodeDisplay may not exist in every grid layout, hence the check. Item.Name and
            // Unit.Id are assumed present.
            if (gridViewInvoice.Columns.Any(o => o.Name.Equals("Item.CodeDisplay")))
                gridViewInvoice.Columns["Item.CodeDisplay"].OptionsColumn.AllowEdit = false;

            gridViewInvoice.Columns["Item.Name"].OptionsColumn.AllowEdit = false;
            gridViewInvoice.Columns["Unit.Id"].OptionsColumn.AllowEdit = false;
            
            // The first order's client account goes to the credit side for sales and sales
            // returns, and to the debit side for purchases and purchases returns. Other kinds
            // leave both accounts as they were.
            if (invoice.Kind == InvoiceVO.Kinds.Sales || invoice.Kind == InvoiceVO.Kinds.SalesReturns)
                invoice.AccountCredit = AppHelper.Orders[0].AccountClient;
            else if (invoice.Kind == InvoiceVO.Kinds.Purchases || invoice.Kind == InvoiceVO.Kinds.PurchasesReturns)
                invoice.AccountDebit = AppHelper.Orders[0].AccountClient;

            invoice.ShippingAddress = AppHelper.Orders[0].ShippingAddress;
            invoice.CustomerSupplier = AppHelper.Orders[0].CustomerSupplier;
        }
        /// <summary>
        /// Imports one order line into the grid row at index. The bool, decimal and int parameters
        /// are plain value parameters and are assigned locally.
        /// </summary>
        private static async Task importOrderItem(OrderVO order, OrderItemVO orderItem, InvoiceVO invoice, GridView gridViewInvoice, InvoiceFDM fdm, bool isTaxable, decimal quantityLeft, decimal itemPrice, bool insertItemSerail, int index)
        {          
            // Lines that are inactive, or fully completed by quantity (Quantity mode) or by amount
            // (Amount mode), are skipped.
            if ((order.OrderProperty.CompleteType == OrderPropertiesVO.CompleteTypes.Quantity && orderItem.QuantityLeft <= 0) || orderItem.RowStatus != InvoiceItemVO.RowStatuses.Active) return;
            if ((order.OrderProperty.CompleteType == OrderPropertiesVO.CompleteTypes.Amount && orderItem.TotalNetLeft <= 0) || orderItem.RowStatus != InvoiceItemVO.RowStatuses.Active) return;
            // A line already linked to a grid row through OrderItemSource is not imported twice,
            // so repeating the conversion does not duplicate rows.
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Any(o => o.OrderItemSource is not null && o.OrderItemSource.Id == orderItem.Id)) return;

            gridViewInvoice.EditingValue = null;
            // The item code is placed in the shared AppHelper.Code before InsertItem is called,
            // and the pending grid edit value is cleared first.
            AppHelper.Code = orderItem.Item.Code;
            if (orderItem.Item.TaxKind == ItemVO.TaxKinds.Include) 
                isTaxable = true;
            // A left quantity of zero or less becomes 1, which also keeps the Amount-mode division
            // below from dividing by zero.
            quantityLeft = orderItem.QuantityLeft;
            if (orderItem.QuantityLeft <= 0)
                quantityLeft = 1M;
            // With ZeroQuantityForOrderImport set on a normal import of a quantity-tracked order,
            // rows come in with quantity 0.
            if(invoice != null && invoice.InvoiceProperty != null && order.OrderProperty.CompleteType == OrderPropertiesVO.CompleteTypes.Quantity
                   && invoice.InvoiceProperty.ZeroQuantityForOrderImport
                   && invoice.InvoiceProperty.OrderImportType == InvoicePropertiesVO.OrderImportTypes.Normal)
            {
                quantityLeft = 0;
            }

            var tax = 0M;
            if (order.OrderProperty.CompleteType == OrderPropertiesVO.CompleteTypes.Amount)
            {
                // The tax is taken out of the tax-inclusive remaining amount. For example,
                // TotalNetLeft 115 at 15% gives 115 / 1.15 = 100, so the tax is 15. With 2 left,
                // the price becomes (115 - 15) / 2 = 50.
                tax = orderItem.TotalNetLeft - (orderItem.TotalNetLeft / (1 + orderItem.PercentageTax * 0.01M));
                itemPrice = (orderItem.TotalNetLeft - tax) / quantityLeft; 
            }
            else
            {
                itemPrice = orderItem.ItemPrice;
            }
            
            (_, insertItemSerail) = await InsertItem(gridViewInvoice, invoice, insertItemSerail, index, itemPrice, quantityLeft, orderItem.Unit, orderItem.Store, orderItem.Tax, isTaxable, null, fdm,true, true, addOnsType: AppInvoiceHelper.AddOnsTypes.Import);

            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].InputCode = orderItem?.InputCode;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].itemSpecialOfferParent = orderItem.itemSpecialOfferParent;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Store = orderItem?.Store;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemColor = orderItem?.ItemColor;
            // On purchase invoices the copied color is cleared when fdm reports no purchased color
            // attribute for this item in the row's store. The size below follows the same rule.
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemColor != null && invoice.Kind == InvoiceVO.Kinds.Purchases && (await fdm.GetItemAttributeInnerPurchased_Count(ItemAttributeVO.Kinds.Color, orderItem.Item.Id, ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Store)) <= 0)
              ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemColor = null;
            
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemSize = orderItem?.ItemSize;
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemSize != null && invoice.Kind == InvoiceVO.Kinds.Purchases && (await fdm.GetItemAttributeInnerPurchased_Count(ItemAttributeVO.Kinds.Size, orderItem.Item.Id, ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Store)) <= 0)
              ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].ItemSize = null;

            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Note = orderItem.Note;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].OrderItemSource = orderItem;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Tax = orderItem.Tax;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].TaxAmount = orderItem.TaxAmount;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].PercentageTax = orderItem.PercentageTax;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Discount = orderItem.Discount;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].DiscountedMoney = orderItem.DiscountedMoney;
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].CostCenter = orderItem.CostCenter;

            // Items carrying special offers get their offer rows configured for this position.
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item != null && ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item.ItemSpecialOffers.Count > 0)
            {
               ConfigSpesialItems(ref gridViewInvoice, ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item.ItemSpecialOffers, ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].Item, index, false);
            }           
            // This increment changes only the local copy; the caller advances its own index.
            index++;
        }
    }
}
