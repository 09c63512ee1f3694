namespace Data.VO.Settings;

public class InvoiceSettingsVO : EntityBase
{
    public enum InventorySystems
    {
        Periodic,
        Perpetual
    }

    public enum StockPolicies
    {
        Allow,
        Warn,
        Prevent
    }

    public enum ProfitCalculationPolicies
    {
        AverageCost,
        LastPurchasePrice,
        Fifo
    }

    public enum PointCalculationTypes
    {
        InvoiceTotal,
        ItemClassification
    }

    public virtual InventorySystems InventorySystem { get; set; }

    /// <summary>Invoices carry tax.</summary>
    public virtual bool Taxable { get; set; } = true;
    public virtual StockPolicies StockPolicy { get; set; }
    public virtual ProfitCalculationPolicies ProfitCalculationPolicy { get; set; }
    public virtual byte BarcodeFormatLength { get; set; }
    public virtual bool IsProductTypeHanger { get; set; }
    public virtual bool IsSpecialOfferEnable { get; set; }
    public virtual bool ShowSpecialOfferNotification { get; set; }
    public virtual bool IsLoyaltyPointsEnabled { get; set; }
    public virtual PointCalculationTypes PointCalculationType { get; set; }
    public virtual int EarnPoint { get; set; }
    public virtual decimal ForAmount { get; set; }
    public virtual decimal RedeemRate { get; set; }
    public virtual int LoyaltyPointsExpiryDays { get; set; }
    public virtual IList<LoyaltyPointSettingVO> LoyaltyPointSettings { get; set; } = new List<LoyaltyPointSettingVO>();
}
