namespace Data.VO.Store;

/// <summary>A bank note or coin offered by an invoice property for cash payment: its value and picture.</summary>
public class CurrencyNoteVO : EntityBase
{
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual byte[] Photo { get; set; }
}
