/*
 * Holds invoice and stock options: the inventory system, whether invoices carry tax, how stock
 * shortages and profit are handled, barcode length, special offers, and the loyalty point scheme
 * with its per-setting list. Enum properties start at their first member, so a new instance is
 * Periodic, Allow, AverageCost and InvoiceTotal, while Taxable starts true.
 */
using Data.VO.Resources;

namespace Data.VO.Settings;

public class InvoiceSettingsVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum InventorySystems
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Periodic))]
        Periodic,
        [DescriptionResourceKey(nameof(EnumCaptions.Perpetual))]
        Perpetual
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum StockPolicies
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Allow))]
        Allow,
        [DescriptionResourceKey(nameof(EnumCaptions.Warn))]
        Warn,
        [DescriptionResourceKey(nameof(EnumCaptions.Prevent))]
        Prevent
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ProfitCalculationPolicies
    {
        [DescriptionResourceKey(nameof(EnumCaptions.AverageCost))]
        AverageCost,
        [DescriptionResourceKey(nameof(EnumCaptions.LastPurchasePrice))]
        LastPurchasePrice,
        [DescriptionResourceKey(nameof(EnumCaptions.Fifo))]
        Fifo
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum PointCalculationTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.InvoiceTotal))]
        InvoiceTotal,
        [DescriptionResourceKey(nameof(EnumCaptions.ItemClassification))]
        ItemClassification
    }

    public virtual InventorySystems InventorySystem { get; set; }

    /// <summary>Invoices carry tax.</summary>
    public virtual bool Taxable { get; set; } = true;
    public virtual StockPolicies StockPolicy { get; set; }

    /// <summary>When true, an order line keeps the store it was given.</summary>
    public virtual bool? FixItemWarehouse { get; set; }
    public virtual ProfitCalculationPolicies ProfitCalculationPolicy { get; set; }
    /// <summary>
    /// A byte, so the stored length can only range from 0 to 255.
    /// </summary>
    public virtual byte BarcodeFormatLength { get; set; }
    public virtual bool IsProductTypeHanger { get; set; }
    public virtual bool IsSpecialOfferEnable { get; set; }
    public virtual bool ShowSpecialOfferNotification { get; set; }
    public virtual bool IsLoyaltyPointsEnabled { get; set; }
    public virtual PointCalculationTypes PointCalculationType { get; set; }
    /// <summary>
    /// EarnPoint, ForAmount, RedeemRate and LoyaltyPointsExpiryDays are stored as given; no
    /// conversion between points and money happens in this class.
    /// </summary>
    public virtual int EarnPoint { get; set; }
    public virtual decimal ForAmount { get; set; }
    public virtual decimal RedeemRate { get; set; }
    public virtual int LoyaltyPointsExpiryDays { get; set; }
    /// <summary>
    /// Starts as an empty list rather than null.
    /// </summary>
    public virtual IList<LoyaltyPointSettingVO> LoyaltyPointSettings { get; set; } = new List<LoyaltyPointSettingVO>();
}
