/*
 * Lists one raw material used to make a parent item: the material item with its quantity, unit,
 * color and size, plus the store and manufacturing stage it comes from. Its price comes with a
 * formula and a price policy, and RowSequance orders the row.
 */
using Data.VO.Resources;

namespace Data.VO.Store.Manufacturing;

public class ItemRawVO : EntityBase
{
    /// <summary>
    /// Both enums in this class have a single member at value 0, so ActionWithBuy and PricePolicy
    /// always default to that member.
    /// </summary>
    public enum ActionsWithBuy
    {
        AccountingWithoutInformation,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum PricePolicies
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Automatic))]
        Automatic,
    }

    public virtual ActionsWithBuy ActionWithBuy { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    public virtual ItemVO ItemParent { get; set; }
    public virtual decimal ItemPrice { get; set; }
    public virtual string ItemPriceFormula { get; set; }
    public virtual UnitVO ItemPriceVO { get; set; }
    public virtual ItemAttributeVO ItemSize { get; set; }
    public virtual PricePolicies PricePolicy { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual ManufacturingStageVO Stage { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual decimal Total { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
    public virtual int RowSequance { get; set; }
}
