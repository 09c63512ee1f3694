/*
 * Ties an InvoicePropertiesVO to one InvoiceVO.InvoiceTypes value.
 */
namespace Data.VO.Store;

public class InvoicePropertyTypeVO : EntityBase
{
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    public virtual InvoiceVO.InvoiceTypes Type { get; set; }
}
