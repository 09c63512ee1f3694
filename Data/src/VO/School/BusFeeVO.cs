using Data.VO.Store;

namespace Data.VO.School;

public class BusFeeVO : EntityBase
{
    public virtual decimal ItemPrice { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual BusVO Bus { get; set; }
    /// <summary>The subscription the line prices; a bus keeps one line per subscription.</summary>
    public virtual EnrollmentManagementVO.BusSubscriptions BusSubscription { get; set; }
    public virtual string BusSubscriptionDescription => BusSubscription.ToString();
    public virtual decimal Total => ItemPrice * Quantity;
    public virtual string Note { get; set; }
}
