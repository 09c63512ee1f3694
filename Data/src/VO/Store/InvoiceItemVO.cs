/*
 * Describes one invoice line: the item, its quantity, price, unit, store and cost centre, discount
 * and markup held as text, the tax fields and the stored totals. Gross, TotalCost and TotalGross
 * are worked out from Quantity times ItemPrice on every read. TotalExcludeTax takes off the stored
 * TaxAmount only when the price includes tax. ResetTaxSetting picks the line's tax from the
 * subscription item or the line's item, the taxable flag and a default tax. A few properties are
 * screen state or price plans looked up for the row, marked NotMapped.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Construction;
using Data.VO.Resources;
using Data.VO.School;
using Data.VO.Settings;

namespace Data.VO.Store;

public class InvoiceItemVO : EntityBase
{
    /// <summary>
    /// The class attribute names EnumCaptions as the holder of the captions, and each member's
    /// DescriptionResourceKey names the EnumCaptions entry that gives its caption.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ItemAnalysisKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.AmountProfit))]
        AmountProfit,
        [DescriptionResourceKey(nameof(EnumCaptions.Average))]
        Average,
    }

    /// <summary>Which cost the item analysis uses (the same choices as the profit calculation policy).</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ItemCostPriceKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.AverageCost))]
        AverageCost,
        [DescriptionResourceKey(nameof(EnumCaptions.LastPurchasePrice))]
        LastPurchasePrice,
        [DescriptionResourceKey(nameof(EnumCaptions.Fifo))]
        Fifo,
    }

    public enum RowRefKinds
    {
        BusFeeVO,
        EditOnly,
        FromGradeFee,
        None,
        School,
    }

    public enum RowStatuses
    {
        Active,
        NewRow,
        Cancel,
        Canceled,
        Deleted,
        InComing,
        NotValid,
        /// <summary>
        /// This alias has the same value as Deleted, so the two compare equal. ToString on that
        /// value may give either name, so compare values rather than names.
        /// </summary>
        deleted = Deleted,
    }

    public virtual string Code { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual decimal Count { get; set; }
    public virtual decimal CurrentSalesPrice { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    /// <summary>
    /// These are kept as text, like DiscountPercentage and Markup, so an entry such as "5+2%" can
    /// be stored as typed.
    /// </summary>
    public virtual string Discount { get; set; }
    public virtual string DiscountPercentage { get; set; }
    public virtual decimal DiscountedMoney { get; set; }
    public virtual DateTime ExpiryDate { get; set; }
    public virtual DateTime ExpiryDateIn { get; set; }
    public virtual string GroupName { get; set; }
    public virtual int? HangerNumberEnd { get; set; }
    public virtual int? HangerNumberStart { get; set; }
    public virtual bool HideSpecialOfferInInvoice { get; set; }
    public virtual string InputCode { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual InvoiceItemMovementVO InvoiceItemMovement { get; set; }
    public virtual InvoiceItemReturnVO InvoiceItemReturn { get; set; }
    public virtual IList<InvoiceItemSourceVO> InvoiceItemSources { get; set; }
    public virtual InvoiceItemSubscriptionVO InvoiceItemSubscription { get; set; }
    [NotMapped] // screen state
    public virtual bool IsChanged { get; set; }
    [NotMapped] // screen state
    public virtual bool IsSelected { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual AccountVO ItemAccount { get; set; }
    public virtual ItemBalanceVO ItemBalance { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    public virtual decimal ItemCost { get; set; }
    public virtual int ItemDetailKind { get; set; }
    public virtual ItemExpiryDateInVO ItemExpiryDateIn { get; set; }
    public virtual IList<Guid> ItemExpiryDateInIds { get; set; }
    public virtual ItemExpiryDateOutVO ItemExpiryDateOut { get; set; }
    public virtual int ItemGiftParentRow { get; set; }
    public virtual StoreVO ItemGroup { get; set; }
    public virtual decimal ItemPrice { get; set; }
    /// <summary>
    /// When this is true, TotalExcludeTax takes TaxAmount off TotalGross: quantity 2 at price 115
    /// with TaxAmount 30 gives 230 - 30 = 200. When it is false, TotalExcludeTax is TotalGross
    /// itself.
    /// </summary>
    public virtual bool ItemPriceIncludingTax { get; set; }
    public virtual int ItemSequence { get; set; }
    public virtual IList<ItemSerialNumberVO> ItemSerialNumbersIn { get; set; }
    public virtual IList<ItemSerialNumberVO> ItemSerialNumbersOut { get; set; }
    public virtual ItemAttributeVO ItemSize { get; set; }
    public virtual ItemAttributeVO MainUnit { get; set; }
    public virtual string Markup { get; set; }
    public virtual decimal NewSalesPrice { get; set; }
    public virtual bool NotCalculate { get; set; }
    public virtual string Note { get; set; }
    public virtual string NotesHanger { get; set; }
    public virtual string NotesItem { get; set; }
    public virtual OrderItemVO OrderItemSource { get; set; }
    public virtual decimal PercentageTax { get; set; }
    public virtual decimal? PriceAfterTax { get; set; }
    public virtual decimal? PriceBeforeTax { get; set; }
    [NotMapped] // price plans looked up for the row, not stored
    public virtual IList<GradeFeeItemVO> PricePlans { get; set; }
    public virtual decimal ProfitCalculation { get; set; }
    public virtual ProjectVO Project { get; set; }
    public virtual int PurchaseItemRow { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual decimal QuantityReturned { get; set; }
    public virtual string Reference { get; set; }
    public virtual RowRefKinds RowRefKind { get; set; }
    public virtual RowStatuses RowStatus { get; set; }
    public virtual int SerialNumber { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual TaxVO Tax { get; set; }
    public virtual decimal TaxAmount { get; set; }
    public virtual decimal? TaxValue { get; set; }
    public virtual decimal TaxedPrice { get; set; }
    /// <summary>
    /// Total, TotalNet and TotalNetExcludingTax are stored as set; nothing in this class works them
    /// out from quantity, price or tax.
    /// </summary>
    public virtual decimal Total { get; set; }
    /// <summary>Line value before discount: quantity times price.</summary>
    public virtual decimal TotalCost => Quantity * ItemPrice;
    /// <summary>Gross total without its tax when the price includes tax.</summary>
    public virtual decimal TotalExcludeTax => ItemPriceIncludingTax ? TotalGross - TaxAmount : TotalGross;
    /// <summary>
    /// Line value before discount, kept in step with the quantity and price as the screens edit them (the grid's discount
    /// and total rules read it). The setter keeps nothing: every value set (a save, an import, the loaded column, the
    /// return report's sign turned with the price's) is that product.
    /// </summary>
    public virtual decimal TotalGross { get => Quantity * ItemPrice; set { } }
    public virtual decimal TotalNet { get; set; }
    public virtual decimal TotalNetExcludingTax { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
    public virtual bool isInInvoice { get; set; }
    public virtual ItemVO itemSpecialOfferParent { get; set; }
    public virtual decimal CommissionPrice { get; set; }
    public virtual decimal CostPrice { get; set; }
    [NotMapped] // screen state
    public virtual bool GetTotal { get; set; }
    /// <summary>
    /// This is the same product as TotalCost and TotalGross: quantity 3 at 12.50 gives 37.50 from
    /// all three.
    /// </summary>
    public virtual decimal Gross => Quantity * ItemPrice;
    public virtual decimal ItemProfit { get; set; }
    public virtual decimal ItemProfitMargin { get; set; }
    public virtual ItemDetailVO ItemDetail { get; set; }

    /// <summary>
    /// Sets the row tax from the item (or the given subscription item): none when the invoice is
    /// not taxable or the item is tax free, else the item's sale tax, else the default tax.
    /// </summary>
    public virtual void ResetTaxSetting(InvoiceSettingsVO invoiceSettings, ItemVO subscriptionItem, bool isTaxable, TaxVO taxDefault)
    {
        // A given subscription item overrides the line's Item. With both null no item is known,
        // and the tax falls to the default below.
        var item = subscriptionItem ?? Item;
        // Only a known item whose TaxKind is one of these five kinds counts as tax free; a null
        // item is not tax free.
        bool taxFree = item != null && item.TaxKind is ItemVO.TaxKinds.Exempted or ItemVO.TaxKinds.NoTax
            or ItemVO.TaxKinds.TaxFree or ItemVO.TaxKinds.WithOutTax or ItemVO.TaxKinds.totaly_exception;
        // An untaxed invoice or a tax-free item clears the tax, its percentage and the tax amount,
        // and returns before any default tax is applied.
        if (!isTaxable || taxFree)
        {
            Tax = null;
            PercentageTax = 0;
            TaxAmount = 0;
            return;
        }
        // The item's sale tax wins over the default. With no item, or an item without a sale tax,
        // the default is used, and that may itself be null.
        Tax = item?.SaleTax ?? taxDefault;
        // A null tax gives 0 percent. TaxAmount is not touched on this path and keeps whatever it
        // held before the call.
        PercentageTax = Tax?.PercentageTax ?? 0;
    }
}
