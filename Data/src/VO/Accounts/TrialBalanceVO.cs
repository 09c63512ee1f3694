/*
 * Holds one computed row of a balance report: account identity and level, opening, period and
 * closing amounts split into debit and credit, and month and year columns for the comparison
 * views. Every balance the class derives is debit minus credit, so a positive figure is a debit
 * balance and a negative one a credit balance. BalanceSide turns such a figure into the text
 * "Debit", "Credit" or "". The base type is AppBaseEntity rather than EntityBase.
 */
using Data.CommonMethods;
using Data.VO.Resources;

namespace Data.VO.Accounts;

/// <summary>One row of the trial balance, cost center trial balance or customer balance report, filled by their queries.</summary>
public class TrialBalanceVO : AppBaseEntity
{
    /// <summary>
    /// Numbered by position: General 0, Compare 1, Monthly 2, Yearly 3, MonthlyComparison 4.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Types
    {
        [DescriptionResourceKey(nameof(EnumCaptions.General))]
        General,
        [DescriptionResourceKey(nameof(EnumCaptions.Compare))]
        Compare,
        [DescriptionResourceKey(nameof(EnumCaptions.Monthly))]
        Monthly,
        [DescriptionResourceKey(nameof(EnumCaptions.Yearly))]
        Yearly,
        [DescriptionResourceKey(nameof(EnumCaptions.MonthlyComparison))]
        MonthlyComparison
    }

    /// <summary>Deepest account level offered in the level filter.</summary>
    public const int MaxAccountLevel = 7;

    public virtual string Code { get; set; }
    public virtual long AccountCode { get; set; }
    public virtual AccountVO.NodeTypes NodeType { get; set; }
    public virtual AccountVO.AccountTypes AccountType { get; set; }
    /// <summary>
    /// Stored as the query fills it, unlike the TreeLevel of CostCenterVO, which walks the parent
    /// chain.
    /// </summary>
    public virtual int TreeLevel { get; set; }
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual bool IsBalanceSheetTotal { get; set; }
    public virtual decimal OpeningBalanceDebit { get; set; }
    public virtual decimal OpeningBalanceCredit { get; set; }
    public virtual decimal Debit { get; set; }
    public virtual decimal Credit { get; set; }
    /// <summary>
    /// Balance and the closing fields below are kept as the query sets them; nothing in this class
    /// keeps them in step with Debit and Credit.
    /// </summary>
    public virtual decimal Balance { get; set; }
    // The closing balance on its debit or credit side; "General" is before the account filter.
    public virtual decimal BalanceDebit { get; set; }
    public virtual decimal BalanceCredit { get; set; }
    public virtual decimal BalanceDebitGeneral { get; set; }
    public virtual decimal BalanceCreditGeneral { get; set; }
    public virtual decimal TotalBalanceDebit { get; set; }
    public virtual decimal TotalBalanceCredit { get; set; }
    // Movements before and during the selected period, and their balances by side.
    public virtual decimal BeforeSelectedPeriodDebit { get; set; }
    public virtual decimal BeforeSelectedPeriodCredit { get; set; }
    public virtual decimal BalanceBeforeDebit { get; set; }
    public virtual decimal BalanceBeforeCredit { get; set; }
    public virtual decimal DuringSelectedPeriodDebit { get; set; }
    public virtual decimal DuringSelectedPeriodCredit { get; set; }
    public virtual decimal BalanceDuringDebit { get; set; }
    public virtual decimal BalanceDuringCredit { get; set; }
    /// <summary>
    /// MonthlyBalance is derived from this pair, and BalanceSide names its side for
    /// MonthlyBalanceTypeDescrption.
    /// </summary>
    public virtual decimal MonthlyBalanceDebit { get; set; }
    public virtual decimal MonthlyBalanceCredit { get; set; }

    // Monthly and yearly comparison columns.
    public virtual decimal JanuaryDebit { get; set; }
    public virtual decimal JanuaryCredit { get; set; }
    public virtual decimal FebruaryDebit { get; set; }
    public virtual decimal FebruaryCredit { get; set; }
    public virtual decimal MarchDebit { get; set; }
    public virtual decimal MarchCredit { get; set; }
    public virtual decimal AprilDebit { get; set; }
    public virtual decimal AprilCredit { get; set; }
    public virtual decimal MayDebit { get; set; }
    public virtual decimal MayCredit { get; set; }
    public virtual decimal JuneDebit { get; set; }
    public virtual decimal JuneCredit { get; set; }
    public virtual decimal JulyDebit { get; set; }
    public virtual decimal JulyCredit { get; set; }
    public virtual decimal AugustDebit { get; set; }
    public virtual decimal AugustCredit { get; set; }
    public virtual decimal SeptemberDebit { get; set; }
    public virtual decimal SeptemberCredit { get; set; }
    public virtual decimal OctoberDebit { get; set; }
    public virtual decimal OctoberCredit { get; set; }
    public virtual decimal NovemberDebit { get; set; }
    public virtual decimal NovemberCredit { get; set; }
    public virtual decimal DecemberDebit { get; set; }
    public virtual decimal DecemberCredit { get; set; }
    /// <summary>
    /// Year1 to Year3 get balances of their own below but no total, unlike the twelve months.
    /// </summary>
    public virtual decimal Year1Debit { get; set; }
    public virtual decimal Year1Credit { get; set; }
    public virtual decimal Year2Debit { get; set; }
    public virtual decimal Year2Credit { get; set; }
    public virtual decimal Year3Debit { get; set; }
    public virtual decimal Year3Credit { get; set; }

    /// <summary>
    /// Example: JanuaryDebit 1,000 and JanuaryCredit 400 give a JanuaryBalance of 600, a debit
    /// balance; the other way round gives -600. Each month and year works the same way.
    /// </summary>
    public virtual decimal JanuaryBalance => JanuaryDebit - JanuaryCredit;
    public virtual decimal FebruaryBalance => FebruaryDebit - FebruaryCredit;
    public virtual decimal MarchBalance => MarchDebit - MarchCredit;
    public virtual decimal AprilBalance => AprilDebit - AprilCredit;
    public virtual decimal MayBalance => MayDebit - MayCredit;
    public virtual decimal JuneBalance => JuneDebit - JuneCredit;
    public virtual decimal JulyBalance => JulyDebit - JulyCredit;
    public virtual decimal AugustBalance => AugustDebit - AugustCredit;
    public virtual decimal SeptemberBalance => SeptemberDebit - SeptemberCredit;
    public virtual decimal OctoberBalance => OctoberDebit - OctoberCredit;
    public virtual decimal NovemberBalance => NovemberDebit - NovemberCredit;
    public virtual decimal DecemberBalance => DecemberDebit - DecemberCredit;
    public virtual decimal Year1Balance => Year1Debit - Year1Credit;
    public virtual decimal Year2Balance => Year2Debit - Year2Credit;
    public virtual decimal Year3Balance => Year3Debit - Year3Credit;

    /// <summary>
    /// Sums only the twelve month columns; the Year columns never enter these totals.
    /// </summary>
    public virtual decimal MonthDebitTotal =>
        JanuaryDebit + FebruaryDebit + MarchDebit + AprilDebit + MayDebit + JuneDebit
        + JulyDebit + AugustDebit + SeptemberDebit + OctoberDebit + NovemberDebit + DecemberDebit;

    public virtual decimal MonthCreditTotal =>
        JanuaryCredit + FebruaryCredit + MarchCredit + AprilCredit + MayCredit + JuneCredit
        + JulyCredit + AugustCredit + SeptemberCredit + OctoberCredit + NovemberCredit + DecemberCredit;

    /// <summary>
    /// Equals the sum of the twelve monthly balances, since each of those is debit minus credit.
    /// </summary>
    public virtual decimal MonthBalanceTotal => MonthDebitTotal - MonthCreditTotal;
    /// <summary>
    /// Each read works from the stored fields; for example, BeforeSelectedPeriodDebit 300 and
    /// BeforeSelectedPeriodCredit 500 give -200.
    /// </summary>
    public virtual decimal BeforeSelectedPeriodBalance => BeforeSelectedPeriodDebit - BeforeSelectedPeriodCredit;
    public virtual decimal DuringSelectedPeriodBalance => DuringSelectedPeriodDebit - DuringSelectedPeriodCredit;
    public virtual decimal MonthlyBalance => MonthlyBalanceDebit - MonthlyBalanceCredit;

    /// <summary>
    /// The .NET name of AccountType, not a caption.
    /// </summary>
    public virtual string AccountTypeDescription => AccountType.ToString();
    /// <summary>
    /// These texts come from BalanceSide, not from EnumCaptions, so they are fixed English words.
    /// The before-period balance of -200 above gives "Credit".
    /// </summary>
    public virtual string BeforeBalanceTypeDescrption => BalanceSide(BeforeSelectedPeriodBalance);
    public virtual string PeriodBalanceTypeDescrption => BalanceSide(DuringSelectedPeriodBalance);
    public virtual string MonthlyBalanceTypeDescrption => BalanceSide(MonthlyBalance);

    /// <summary>The account levels 1 to <see cref="MaxAccountLevel"/>, keyed by level.</summary>
    public virtual IList<EnumKeyValue> AccountLevel =>
        Enumerable.Range(1, MaxAccountLevel).Select(i => new EnumKeyValue(i.ToString(), i)).ToList();

    /// <summary>
    /// Any positive amount, however small, counts as debit and any negative as credit, so 0.01
    /// gives "Debit". Exactly zero gives an empty string, so a settled balance shows no side.
    /// </summary>
    private static string BalanceSide(decimal balance) => balance > 0 ? "Debit" : balance < 0 ? "Credit" : "";
}
