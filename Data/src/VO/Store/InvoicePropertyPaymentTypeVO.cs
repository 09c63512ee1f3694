namespace Data.VO.Store;

/// <summary>A payment option allowed by an invoice property (cash, card, credit, ...).</summary>
public class InvoicePropertyPaymentTypeVO : EntityBase
{
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    public virtual InvoicePropertiesVO.PaymentTypes PaymentType { get; set; }
}
