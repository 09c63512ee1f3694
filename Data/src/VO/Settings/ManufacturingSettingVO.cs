namespace Data.VO.Settings;

/// <summary>The decimal places the manufacturing invoices show (0 keeps the default format).</summary>
public class ManufacturingSettingVO : EntityBase
{
    public virtual int QuantityFraction { get; set; }
    public virtual int ItemPriceFraction { get; set; }
}
