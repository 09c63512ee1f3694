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
    public virtual BranchVO Branch { get; set; }

    /// <summary>The report's kind or title as chosen on the screen.</summary>
    public virtual string Type { get; set; }

    /// <summary>The grid filter the printed rows were taken with.</summary>
    public virtual string FilterExpression { get; set; }
}
