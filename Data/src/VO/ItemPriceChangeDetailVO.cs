/*
 * Holds one item line of an ItemPriceChangeVO, with its order in the change, old and new sale
 * price, and a status; StatusesDescrption gives the status member name.
 */
using Data.VO.Store;

namespace Data.VO;

public class ItemPriceChangeDetailVO : EntityBase
{
    public enum Statuses
    {
        Open,
        OnTheSchedule,
        InProgress,
        Finished,
    }

    public virtual ItemVO Item { get; set; }
    public virtual ItemPriceChangeVO ItemPriceChange { get; set; }
    public virtual int ItemSequence { get; set; }
    public virtual decimal NewSalePrice { get; set; }
    public virtual decimal OldSalePrice { get; set; }
    public virtual Statuses Status { get; set; }
    public virtual string StatusesDescrption => Status.ToString();
}
