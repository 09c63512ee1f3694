/*
 * Defines a named discount as an amount or a percentage, with a type, a code, a number, a flag for
 * needing approval, and the item groups it is limited to.
 */
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Commons;

public class DiscountVO : EntityBase
{
    /// <summary>
    /// Amount is 0, so a new discount is of the Amount type until DiscountType is set to Ratio.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum DiscountTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Amount))]
        Amount,
        [DescriptionResourceKey(nameof(EnumCaptions.Ratio))]
        Ratio,
    }

    /// <summary>
    /// Amount and Percentage are separate fields, and nothing in this class ties either one to
    /// DiscountType.
    /// </summary>
    public virtual decimal Amount { get; set; }
    public virtual bool ApprovalNeeded { get; set; }
    public virtual string Code { get; set; }
    public virtual DiscountTypes DiscountType { get; set; }
    /// <summary>The item groups the discount is limited to; none means the whole invoice.</summary>
    public virtual IList<StoreVO> ItemGroups { get; set; } = new List<StoreVO>();
    public virtual int Number { get; set; }
    public virtual decimal Percentage { get; set; }
}
