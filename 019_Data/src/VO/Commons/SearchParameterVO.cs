namespace Data.VO.Commons;

public class SearchParameterVO : EntityBase
{
    /// <summary>The parameters of the report being printed, read by the report layouts.</summary>
    public static new SearchParameterVO Instance { get; set; } = new();

    public enum CashedUp
    {
        Cashed,
        CachedUp,
        NotCashedUp,
    }

    public enum DateRanges
    {
        Monthly,
        Annually,
        ByMonth,
        ByDay,
        Yearly,
    }

    public enum IsPosted
    {
        Both,
        Yes,
        No,
        All,
        Posted,
        NotPosted,
    }

    public enum Periods
    {
        Day,
        Week,
        Month,
        Year,
        All,
        Yesterday,
        LastWork,
        LastWeek,
        LastMonth,
    }

    public enum PointOfSale
    {
        POS,
        NotPOS,
    }

    public virtual DateTime FromDate { get; set; }
    public virtual DateTime ToDate { get; set; }
}
