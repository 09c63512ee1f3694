using Data.VO.Store;

namespace Data.VO.School;

public class BusFeeVO : EntityBase
{
    public virtual decimal ItemPrice { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual BusVO Bus { get; set; }
}
