/*
 * Holds the filter values of a report run, namely the date range, branch, report type and grid
 * filter, in one shared static Instance. It also declares the enums screens offer for cash state,
 * posting, periods, date ranges and point of sale, each member mapped to an EnumCaptions key.
 * Instance is a settable static, so every reader sees whatever was set last. The values must
 * therefore be filled before a report reads them.
 */
using Data.VO.Resources;

namespace Data.VO.Commons;

public class SearchParameterVO : EntityBase
{
    /// <summary>The parameters of the report being printed, read by the report layouts.</summary>
    public static new SearchParameterVO Instance { get; set; } = new();

    /// <summary>
    /// Members take 0, 1 and 2 in order, and InstallmentVO.Status uses this type, so reordering
    /// changes the meaning of existing numeric values.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CashedUp
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Cashed))]
        Cashed,
        [DescriptionResourceKey(nameof(EnumCaptions.CashedUp))]
        CachedUp,
        [DescriptionResourceKey(nameof(EnumCaptions.NotCashedUp))]
        NotCashedUp,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum DateRanges
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Annually))]
        Annually,
        [DescriptionResourceKey(nameof(EnumCaptions.Monthly))]
        Monthly,
        [DescriptionResourceKey(nameof(EnumCaptions.ByMonth))]
        ByMonth,
        [DescriptionResourceKey(nameof(EnumCaptions.ByDay))]
        ByDay,
        [DescriptionResourceKey(nameof(EnumCaptions.Yearly))]
        Yearly,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum IsPosted
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Both))]
        Both,
        [DescriptionResourceKey(nameof(EnumCaptions.Yes))]
        Yes,
        [DescriptionResourceKey(nameof(EnumCaptions.No))]
        No,
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.Posted))]
        Posted,
        [DescriptionResourceKey(nameof(EnumCaptions.NotPosted))]
        NotPosted,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Periods
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Day))]
        Day,
        [DescriptionResourceKey(nameof(EnumCaptions.Week))]
        Week,
        [DescriptionResourceKey(nameof(EnumCaptions.Month))]
        Month,
        [DescriptionResourceKey(nameof(EnumCaptions.Year))]
        Year,
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.Yesterday))]
        Yesterday,
        [DescriptionResourceKey(nameof(EnumCaptions.LastWork))]
        LastWork,
        [DescriptionResourceKey(nameof(EnumCaptions.LastWeek))]
        LastWeek,
        [DescriptionResourceKey(nameof(EnumCaptions.LastMonth))]
        LastMonth,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum PointOfSale
    {
        [DescriptionResourceKey(nameof(EnumCaptions.POS))]
        POS,
        [DescriptionResourceKey(nameof(EnumCaptions.NotPOS))]
        NotPOS,
    }

    /// <summary>
    /// On a new instance both are DateTime.MinValue until they are set.
    /// </summary>
    public virtual DateTime FromDate { get; set; }
    public virtual DateTime ToDate { get; set; }
    public virtual BranchVO Branch { get; set; }

    /// <summary>The report's kind or title as chosen on the screen.</summary>
    public virtual string Type { get; set; }

    /// <summary>The grid filter the printed rows were taken with.</summary>
    public virtual string FilterExpression { get; set; }
}
