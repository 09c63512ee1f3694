/*
 * Pairs a returned invoice item with its source invoice item.
 */
namespace Data.VO.Store;

public class InvoiceItemReturnVO : EntityBase
{
    public virtual InvoiceItemVO InvoiceItem { get; set; }
    public virtual InvoiceItemVO InvoiceItemSource { get; set; }
}
