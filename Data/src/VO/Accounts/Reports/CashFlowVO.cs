namespace Data.VO.Accounts.Reports;

/// <summary>One row of the cash flow statement, filled by its query.</summary>
public class CashFlowVO
{
    /// <summary>Where a row sits in the statement: a section heading or its account rows.</summary>
    public enum ParentIndexs
    {
        RootRow,
        Root1,
        Root2
    }

    public virtual AccountVO Account { get; set; }
    public virtual ParentIndexs ParentIndex { get; set; }
    public virtual ParentIndexs TreeLevel { get; set; }
    public virtual bool IsTotal { get; set; }
    public virtual decimal BeforeBalance { get; set; }
    public virtual decimal PeriodBalance { get; set; }
    public virtual decimal CashFlowBalance { get; set; }
}
