/*
 * A fixed asset or asset group in a tree through Parent. It holds purchase data, a straight-line
 * or declining-balance method with an annual percentage, the asset, debit and credit accounts, a
 * recurring schedule and its DepreciationVO rows. AccumulatedDepreciation and LastDepreciationDate
 * record progress, while IsSold, SaleDate and SaleAmount record disposal.
 * CurrentDepreciationAmount is NotMapped and lives only in memory.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.FixedAsset;

public class FixedAssetVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Group))]
        Group,
        [DescriptionResourceKey(nameof(EnumCaptions.Item))]
        Item,
        [AliasCaption(nameof(EnumCaptions.Item))]
        Detail = Item,
        [AliasCaption(nameof(EnumCaptions.Item))]
        FixedAsset = Item,
        [AliasCaption(nameof(EnumCaptions.Group))]
        Assets = Group
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum DepreciationMethods
    {
        [DescriptionResourceKey(nameof(EnumCaptions.StraightLine))]
        StraightLine,
        [DescriptionResourceKey(nameof(EnumCaptions.DecliningBalance))]
        DecliningBalance
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual NodeTypes NodeType { get; set; }
    public virtual FixedAssetVO Parent { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual CustomerSupplierVO Supplier { get; set; }
    public virtual DateTime PurchaseDate { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual DepreciationMethods DepreciationMethod { get; set; }
    public virtual decimal DepreciationAnnualPercentage { get; set; }
    public virtual decimal PreviousdepreciatedAmount { get; set; }
    public virtual decimal AccumulatedDepreciation { get; set; }
    public virtual DateTime LastDepreciationDate { get; set; }
    public virtual bool AutoCalculation { get; set; }
    public virtual bool IsDepreciate { get; set; }
    public virtual bool IsSold { get; set; }
    /// <summary>
    /// SaleDate is not nullable, so an unsold asset still holds a value, DateTime.MinValue unless
    /// set; IsSold is what tells whether the sale fields apply.
    /// </summary>
    public virtual DateTime SaleDate { get; set; }
    public virtual decimal SaleAmount { get; set; }
    public virtual AccountVO AccountAsset { get; set; }
    public virtual AccountVO AccountDebit { get; set; }
    public virtual AccountVO AccountCredit { get; set; }
    public virtual ScheduleRecurringVO ScheduleRecurring { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<DepreciationVO> Depreciations { get; set; } = new List<DepreciationVO>();

    /// <summary>Depreciation worked out for the current run, before it is posted.</summary>
    [NotMapped]
    public virtual decimal CurrentDepreciationAmount { get; set; }

    /// <summary>
    /// Amount 10000 with 2500 accumulated gives 7500, and the result turns negative if accumulation
    /// exceeds Amount.
    /// </summary>
    public virtual decimal NetAmount => Amount - AccumulatedDepreciation;
}
