/*
 * Holds default values for an order line: item, price, quantity, store, unit and cost center.
 */
using Data.VO.Accounts;

namespace Data.VO.Store;

public class OrderDefaultValueVO : EntityBase
{
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual decimal ItemPrice { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
}
