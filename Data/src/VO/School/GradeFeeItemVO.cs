/*
 * Holds one fee line of a grade fee: the item, its price and quantity, the cost center and a note;
 * no line total is computed here.
 */
using Data.VO.Accounts;
using Data.VO.Store;

namespace Data.VO.School;

public class GradeFeeItemVO : EntityBase
{
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual GradeFeeVO GradeFee { get; set; }
    public virtual decimal ItemPrice { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual string Note { get; set; }
}
