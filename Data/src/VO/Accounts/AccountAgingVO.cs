namespace Data.VO.Accounts;

/// <summary>One account's balance in one aging period, filled by the account aging query.</summary>
public class AccountAgingVO
{
    public virtual string CodeName { get; set; }
    public virtual string KindDescription { get; set; }

    /// <summary>Position of the period, so that the periods sort oldest last.</summary>
    public virtual int PeriodOrder { get; set; }

    /// <summary>The period as shown, such as "0 - 30".</summary>
    public virtual string DurationPeriod { get; set; }

    public virtual decimal Debit { get; set; }
    public virtual decimal Credit { get; set; }
    public virtual decimal BalancePeriod { get; set; }
}
