/*
 * Stores item options: sale and purchase price policies, price and balance display switches,
 * naming and zero-balance rules, invoice properties for sales and purchases, and QR reading
 * settings.
 */
using Data.VO.Store;

namespace Data.VO.Settings;

public class ItemSettingVO : EntityBase
{
    public virtual ItemVO.SalePricePolicies SalePricePolicy { get; set; }
    /// <summary>
    /// The purchase policy reuses the sale policy enum type from ItemVO, so both draw on the same
    /// set of choices.
    /// </summary>
    public virtual ItemVO.SalePricePolicies PurchasePricePolicy { get; set; }
    public virtual bool SkipPricePolicyIfPriorityIsZero { get; set; }
    public virtual bool EnforceSalePriceMoreCost { get; set; }
    public virtual bool NoDuplicateItemName { get; set; }
    public virtual bool NoSaleZeroBalance { get; set; }
    public virtual decimal ItemShowLimit { get; set; }
    public virtual bool ShowItemBalance { get; set; }
    public virtual bool ShowItemPrices { get; set; }
    public virtual bool ShowSalePrice { get; set; }
    public virtual InvoicePropertiesVO InvoiceSale { get; set; }
    public virtual InvoicePropertiesVO InvoicePurchase { get; set; }
    public virtual int QRDigitsCount { get; set; }
    public virtual int QRSequenceOrder { get; set; }
    public virtual string QRStartReadingFrom { get; set; }
}
