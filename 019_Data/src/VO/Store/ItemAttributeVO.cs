using Data.VO.Commons;

namespace Data.VO.Store;

public class ItemAttributeVO : EntityBase
{
    public enum ItemPriceEffectKinds
    {
        None,
        Amount,
        Percentage,
    }

    public enum Kinds
    {
        Barcode,
        Class,
        Classification,
        Color,
        Counter_Types,
        FieldOne,
        ItemClass,
        ItemColor,
        Item_Class,
        Model,
        NUM,
        PackingUnit,
        Project,
        Size,
        Unit,
        Voucher,
    }

    public enum SubscriptionEffectKinds
    {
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
    public virtual DateTime SubscriptionDateTime { get; set; }
    public virtual int SubscriptionDays { get; set; }
    public virtual SubscriptionEffectKinds SubscriptionEffectKind { get; set; }
    public virtual decimal ConversionRate { get; set; }
}
