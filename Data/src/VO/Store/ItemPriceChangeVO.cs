/*
 * Describes a batch of item price changes, with its lines in ItemPriceChangeDetails, a line count,
 * an effect date and a status among Open, InProgress and Finished. ChangedDate stays null until a
 * change date is set. CronExprission lists the schedule choices a change can run on.
 */
using Data.VO.Resources;

namespace Data.VO.Store;

public class ItemPriceChangeVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CronExprission
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Daily))]
        Daily,
        [DescriptionResourceKey(nameof(EnumCaptions.DailyAt547PM))]
        DailyAt5_47Pm,
        [DescriptionResourceKey(nameof(EnumCaptions.EveryTenMinutes))]
        Every_10_minutes,
        [DescriptionResourceKey(nameof(EnumCaptions.EveryXDays))]
        Every_x_Days,
        [DescriptionResourceKey(nameof(EnumCaptions.EveryXHours))]
        Every_x_Hours,
        [DescriptionResourceKey(nameof(EnumCaptions.EveryXMinutes))]
        Every_x_Minutes,
        [DescriptionResourceKey(nameof(EnumCaptions.Hourly))]
        Hourly,
        [DescriptionResourceKey(nameof(EnumCaptions.Minutely))]
        Minutely,
    }

    /// <summary>
    /// These members carry no caption keys, and Open is 0, so a new batch starts as Open.
    /// </summary>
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
    /// <summary>
    /// Returns the bare member name, not a captioned text, e.g. "InProgress" for status 1.
    /// </summary>
    public virtual string StatusesDescrption => Status.ToString();
}
