/*
 * An amortization item or folder in a tree through Parent. It holds an amount spread from
 * StartingDate to DepreciateToDate, debit and credit accounts and cost centres, a recurring
 * schedule and the DepreciationVO rows recorded against it. AccumulatedDepreciation and
 * LastDepreciationDate record progress, and NetAmount is what remains. DepreciationDays compares
 * dates only, so the times of day are ignored. A start at 10:00 and an end at 09:00 thirty days
 * later still gives 30, and an end before the start gives a negative count.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.FixedAsset;

/// <summary>An expense or revenue spread over a period, posted day by day.</summary>
public class AmortizationVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Folder))]
        Folder,
        [DescriptionResourceKey(nameof(EnumCaptions.Item))]
        Item,
        [AliasCaption(nameof(EnumCaptions.Folder))]
        Group = Folder,
        [AliasCaption(nameof(EnumCaptions.Folder))]
        Parent = Folder,
        [AliasCaption(nameof(EnumCaptions.Item))]
        Child = Item
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual NodeTypes NodeType { get; set; }
    public virtual AmortizationVO Parent { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual DateTime StartingDate { get; set; }
    public virtual DateTime DepreciateToDate { get; set; }
    public virtual DateTime FirstDepreciation { get; set; }
    public virtual DateTime FirstPreviousDepreciationDate { get; set; }
    public virtual DateTime LastDepreciationDate { get; set; }
    /// <summary>
    /// A stored per-day rate; nothing here keeps it in step with Amount and DepreciationDays.
    /// </summary>
    public virtual decimal DepreciationPerDay { get; set; }
    public virtual decimal PreviousdepreciatedAmount { get; set; }
    public virtual decimal AccumulatedDepreciation { get; set; }
    public virtual bool AutoCalculation { get; set; }
    public virtual bool IsDepreciate { get; set; }
    public virtual bool IsStopped { get; set; }
    public virtual DateTime StoppedDate { get; set; }
    public virtual decimal SaleAmount { get; set; }
    public virtual AccountVO AccountDebit { get; set; }
    public virtual AccountVO AccountCredit { get; set; }
    public virtual CostCenterVO CostCenterDebit { get; set; }
    public virtual CostCenterVO CostCenterCredit { get; set; }
    public virtual ScheduleRecurringVO ScheduleRecurring { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<DepreciationVO> Depreciations { get; set; } = new List<DepreciationVO>();

    // Worked out for the current depreciation run, before it is posted.
    [NotMapped]
    public virtual decimal CurrentDepreciationAmount { get; set; }
    /// <summary>
    /// Like CurrentDepreciationAmount it is NotMapped, so it is never persisted and is 0 on a
    /// freshly loaded entity.
    /// </summary>
    [NotMapped]
    public virtual int CurrentDepreciationDays { get; set; }

    /// <summary>Days from the start to the date the amortization runs to.</summary>
    public virtual int DepreciationDays => (DepreciateToDate.Date - StartingDate.Date).Days;

    /// <summary>
    /// Amount 1200 with 300 accumulated gives 900; the result is not clamped, so accumulation above
    /// Amount makes it negative.
    /// </summary>
    public virtual decimal NetAmount => Amount - AccumulatedDepreciation;
}
