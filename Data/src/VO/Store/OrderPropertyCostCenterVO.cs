/*
 * Joins one order property to one cost center as a stored row.
 */
using Data.VO.Accounts;

namespace Data.VO.Store;

public class OrderPropertyCostCenterVO : EntityBase
{
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual OrderPropertiesVO OrderProperty { get; set; }
}
