/*
 * Links one cost center to a parent order.
 */
using Data.VO.Accounts;

namespace Data.VO.Store;

public class OrderCostCenterVO : EntityBase
{
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual OrderVO OrderParent { get; set; }
}
