/*
 * Expands line items into one entry per unit of quantity, for invoice, order and stock-transfer
 * items, so each unit can print as its own report row. The three static methods share the same
 * steps. Each method drops rows with no Item, sorts by Item.Code, and adds each row Quantity
 * times. It then sorts the result by ItemSequence.
 */
using System.Collections.Generic;
using System.Linq;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;

namespace AppServer.Commons.Reports
{
    public class ReportHelper
    {
        public static IList<InvoiceItemVO> DuplicateRowsByQuantity(IList<InvoiceItemVO> invoiceItems)
        {
            // The list passed in is not changed. Rows with a null Item are dropped here, since the
            // sort key dereferences Item.
            invoiceItems = invoiceItems.Where(o => o.Item != null).OrderBy(o => o.Item.Code).ToList();
            IList<InvoiceItemVO> items = new List<InvoiceItemVO>();
            var count = invoiceItems.Count;
            for (int i = 0; i < count; i++)
            {
                // A Quantity of zero or less adds nothing, so that row vanishes from the output. A
                // Quantity of 3 adds the same row three times.
                for (int j = 0; j < invoiceItems[i].Quantity; j++)
                {
                    items.Add(invoiceItems[i]);
                }
            }
            // OrderBy is a stable sort, so rows with equal ItemSequence keep the Item.Code order
            // from the first sort.
            return items.OrderBy(o => o.ItemSequence).ToList();
        }

        public static IList<OrderItemVO> DuplicateRowsByQuantity_Order(IList<OrderItemVO> orderItems)
        {
            // Same steps as DuplicateRowsByQuantity, applied to order items.
            orderItems = orderItems.Where(o => o.Item != null).OrderBy(o => o.Item.Code).ToList();
            IList<OrderItemVO> items = new List<OrderItemVO>();
            var count = orderItems.Count;
            for (int i = 0; i < count; i++)
            {
                for (int j = 0; j < orderItems[i].Quantity; j++)
                {
                    items.Add(orderItems[i]);
                }
            }
            return items.OrderBy(o => o.ItemSequence).ToList();
        }

        public static IList<StockTransferItemVO> DuplicateRowsByQuantity_Transfer(IList<StockTransferItemVO> transferItems)
        {
            // Same steps again, applied to stock-transfer items.
            transferItems = transferItems.Where(o => o.Item != null).OrderBy(o => o.Item.Code).ToList();
            IList<StockTransferItemVO> items = new List<StockTransferItemVO>();
            var count = transferItems.Count;
            for (int i = 0; i < count; i++)
            {
                for (int j = 0; j < transferItems[i].Quantity; j++)
                {
                    items.Add(transferItems[i]);
                }
            }
            return items.OrderBy(o => o.ItemSequence).ToList();
        }
    }
}
