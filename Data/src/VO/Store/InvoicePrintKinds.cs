/*
 * Print kinds for InvoiceVO.PrintKind, numbered by position from DeliveryInvoice at 0.
 */
namespace Data.VO.Store;

public enum InvoicePrintKinds
{
    DeliveryInvoice,
    PrepareToPurchase,
    PrepareToSale,
    PurchaseOrder,
    SalesInvoice,
    SalesOrder,
    System,
}
