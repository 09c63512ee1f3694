/*
 * Join row linking a lease, as LeaseParent, to one store invoice.
 */
using Data.VO.Store;

namespace Data.VO.RealEstate;

public class LeaseInvoiceVO : EntityBase
{
    public virtual LeaseVO LeaseParent { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
}
