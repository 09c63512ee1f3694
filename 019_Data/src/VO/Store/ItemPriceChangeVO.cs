namespace Data.VO.Store;

public class ItemPriceChangeVO : EntityBase
{
    public enum CronExprission
    {
        Daily,
        DailyAt5_47Pm,
        Every_10_minutes,
        Every_x_Days,
        Every_x_Hours,
        Every_x_Minutes,
        Hourly,
        Minutely,
    }

    public enum Statuses
    {
        Open,
        InProgress,
        Finished,
    }

    public virtual DateTime? ChangedDate { get; set; }
    public virtual string Code { get; set; }
    public virtual DateTime EffectDate { get; set; }
    public virtual IList<ItemPriceChangeDetailVO> ItemPriceChangeDetails { get; set; }
    public virtual int ItemsCount { get; set; }
    public virtual int Number { get; set; }
    public virtual Statuses Status { get; set; }
    public virtual string StatusesDescrption => Status.ToString();
}
