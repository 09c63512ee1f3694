namespace Data.VO.Store;

public class InvoiceItemSourceVO : EntityBase
{
    public virtual InvoiceItemVO InvoiceItemSource { get; set; }
}
