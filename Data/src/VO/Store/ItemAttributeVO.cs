/*
 * Holds one attribute record for items, such as a unit, size, color, class or barcode, with Kind
 * telling which list it belongs to. The same record also carries manufacturing, stock and
 * subscription settings, a ConversionRate, and a price effect chosen from ItemPriceEffectKinds.
 */
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.Store;

public class ItemAttributeVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ItemPriceEffectKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Amount))]
        Amount,
        [DescriptionResourceKey(nameof(EnumCaptions.Percentage))]
        Percentage,
    }

    public enum Kinds
    {
        /// <summary>
        /// Values follow declaration order, from Barcode at 0 to Voucher at 11. Inserting a member
        /// shifts every later number, and the aliases below move with ItemClass.
        /// </summary>
        Barcode,
        Color,
        Counter_Types,
        FieldOne,
        ItemClass,
        ItemColor,
        NUM,
        PackingUnit,
        Project,
        Size,
        Unit,
        Voucher,
        // Other names the screens use for the item class
        Class = ItemClass,
        /// <summary>
        /// These aliases share ItemClass's value 4, so Enum.Parse of "Model" or "Class" gives
        /// ItemClass. Turning 4 back into text may yield any of the five names, so compare by
        /// value, not by text.
        /// </summary>
        Classification = ItemClass,
        Item_Class = ItemClass,
        Model = ItemClass,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SubscriptionEffectKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.ByCount))]
        ByCount,
    }

    public virtual CommonVO.ToggleOption AutoManufacturing { get; set; }
    public virtual string BarCode { get; set; }
    public virtual int Code { get; set; }
    public virtual bool IsLiveManufacturing { get; set; }
    public virtual bool IsManufacturing { get; set; }
    public virtual ItemPriceEffectKinds ItemPriceEffectKind { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual bool StockEffect { get; set; }
    public virtual bool Subscription { get; set; }
    public virtual bool SubscriptionDateTime { get; set; }
    public virtual int SubscriptionDays { get; set; }
    public virtual SubscriptionEffectKinds SubscriptionEffectKind { get; set; }
    public virtual decimal ConversionRate { get; set; }
}
