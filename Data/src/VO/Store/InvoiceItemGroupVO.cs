/*
 * Wraps one StoreVO as an entry of InvoicePropertiesVO.InvoiceItemGroups.
 */
namespace Data.VO.Store;

public class InvoiceItemGroupVO : EntityBase
{
    public virtual StoreVO ItemGroup { get; set; }
}
