/*
 * Pairs a purchase invoice with a sale invoice under one manufacturing property.
 */
namespace Data.VO.Store.Manufacturing;

public class ManufacturingInvoiceVO : EntityBase
{
    public virtual ManufacturingPropertyVO ManufacturingProperty { get; set; }
    public virtual InvoiceVO PurchaseInvoice { get; set; }
    public virtual InvoiceVO SaleInvoice { get; set; }
}
