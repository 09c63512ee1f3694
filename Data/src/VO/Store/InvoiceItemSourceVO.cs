namespace Data.VO.Store;

/// <summary>A quantity of an earlier invoice line drawn on by a later line.</summary>
public class InvoiceItemSourceVO : EntityBase
{
    public virtual InvoiceItemVO InvoiceItemSource { get; set; }
    public virtual decimal QuantitySold { get; set; }
}
