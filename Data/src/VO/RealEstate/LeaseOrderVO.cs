/*
 * Join row linking a lease, as LeaseParent, to one store order.
 */
using Data.VO.Store;

namespace Data.VO.RealEstate;

public class LeaseOrderVO : EntityBase
{
    public virtual LeaseVO LeaseParent { get; set; }
    public virtual OrderVO LeaseOrder { get; set; }
}
