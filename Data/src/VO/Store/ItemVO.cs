/*
 * Holds the full definition of a stock item: codes and names, classification links, prices and
 * price policies, taxes, posting accounts, special offers, barcode and QR layout, and
 * manufacturing raw materials. Units, balances, QR fields, linked barcodes, add-ons and raw
 * materials hang off the item as child lists. Only SpecialOfferKindDescription and IsProxy are
 * derived on read. Every other value is stored as set.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Resources;
using Data.VO.Store.Manufacturing;

namespace Data.VO.Store;

/// <summary>
/// Every member is virtual, so a subclass can override any of them. IsProxy compares the runtime
/// type with ItemVO exactly, so any subclass, generated or written by hand, reports true.
/// </summary>
public class ItemVO : EntityBase
{
    /// <summary>
    /// Declaration order fixes the numbers: TotalPriceIncludeTax is 0 and therefore the default
    /// BarCodePriceType, and WithoutTax is 3.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum BarCodePriceTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.TotalPriceIncludeTax))]
        TotalPriceIncludeTax,
        [DescriptionResourceKey(nameof(EnumCaptions.WithTax))]
        WithTax,
        [DescriptionResourceKey(nameof(EnumCaptions.WithTaxSeparate))]
        WithTaxSeperate,
        [DescriptionResourceKey(nameof(EnumCaptions.WithoutTax))]
        WithoutTax,
    }

    /// <summary>
    /// Ver2 is the only member, at value 0, so every BuyDetailVer reads Ver2 unless another number
    /// is cast in.
    /// </summary>
    public enum BuyDetailVers
    {
        Ver2,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Favorites
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Favorite))]
        Favorite,
    }

    /// <summary>
    /// none is an alias of None and both are 8. Enum.Parse of either spelling yields the same
    /// value, and ToString of 8 may return either name.
    /// </summary>
    public enum Filters
    {
        All,
        Activated,
        Active,
        AllItem,
        AvailableInSale,
        BasicData,
        ForSale,
        GetMain,
        None,
        OnlyNormal,
        Purchase,
        Sale,
        Unit,
        none = None,
    }

    /// <summary>
    /// ProductType further down is a byte rather than this enum, so moving between them needs a
    /// cast, e.g. (byte)ProductTypes.Hanger is 0.
    /// </summary>
    public enum ProductTypes
    {
        Hanger,
    }

    /// <summary>
    /// With its one member at 0, Purpose on a new item is ManufacturingSubscription.
    /// </summary>
    public enum PurposeEnum
    {
        ManufacturingSubscription,
    }

    /// <summary>
    /// None is 0, so a new item starts with SalePricePolicy None. Declaration order runs up to
    /// Special at 10.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SalePricePolicies
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Alternative))]
        Alternative,
        [DescriptionResourceKey(nameof(EnumCaptions.Average))]
        Average,
        [DescriptionResourceKey(nameof(EnumCaptions.Cost))]
        Cost,
        [DescriptionResourceKey(nameof(EnumCaptions.FixedPrice))]
        FiexedPrice,
        [DescriptionResourceKey(nameof(EnumCaptions.LastEntryPrice))]
        LastEntryPrice,
        [DescriptionResourceKey(nameof(EnumCaptions.Maximum))]
        Maximum,
        [DescriptionResourceKey(nameof(EnumCaptions.Minimum))]
        Minimum,
        [DescriptionResourceKey(nameof(EnumCaptions.PricePolicyInDocument))]
        PricePolicyInDocument,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchase))]
        Purchase,
        [DescriptionResourceKey(nameof(EnumCaptions.Special))]
        Special,
    }

    /// <summary>
    /// Alternative is 0, so an item with no offer set still reports SpecialOfferKind Alternative.
    /// Whether offers apply is held separately in IsSpecialOfferEnable.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SpecialOfferKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Alternative))]
        Alternative,
        [DescriptionResourceKey(nameof(EnumCaptions.Discount))]
        Discount,
        [DescriptionResourceKey(nameof(EnumCaptions.EqualQuantities))]
        EqualQuantities,
        [DescriptionResourceKey(nameof(EnumCaptions.FreeOfCharge))]
        FreeOfCharge,
        [DescriptionResourceKey(nameof(EnumCaptions.ItemsAlternatives))]
        ItemsAlternatives,
        [DescriptionResourceKey(nameof(EnumCaptions.QuantityBase))]
        QuantityBase,
        [DescriptionResourceKey(nameof(EnumCaptions.SaleBase))]
        SaleBase,
        [DescriptionResourceKey(nameof(EnumCaptions.TotalQuantityPromotion))]
        TotalQuantityPromotion,
    }

    /// <summary>
    /// All is 0 and so the default SpecialQuantityKind, and RepeatedQuantity is 6.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SpecialQuantityKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.Equal))]
        Equal,
        [DescriptionResourceKey(nameof(EnumCaptions.Fixed))]
        Fixed,
        [DescriptionResourceKey(nameof(EnumCaptions.FixedQuantity))]
        FixedQuantity,
        [DescriptionResourceKey(nameof(EnumCaptions.Quantity))]
        Quantity,
        [DescriptionResourceKey(nameof(EnumCaptions.Repeat))]
        Repeat,
        [DescriptionResourceKey(nameof(EnumCaptions.RepeatedQuantity))]
        RepeatedQuantity,
    }

    /// <summary>
    /// Taxable is 0 and so the default TaxKind, and totaly_exception is 6.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum TaxKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Taxable))]
        Taxable,
        [DescriptionResourceKey(nameof(EnumCaptions.Exempted))]
        Exempted,
        [DescriptionResourceKey(nameof(EnumCaptions.Include))]
        Include,
        [DescriptionResourceKey(nameof(EnumCaptions.NoTax))]
        NoTax,
        [DescriptionResourceKey(nameof(EnumCaptions.TaxFree))]
        TaxFree,
        [DescriptionResourceKey(nameof(EnumCaptions.WithoutTax))]
        WithOutTax,
        [DescriptionResourceKey(nameof(EnumCaptions.TotallyExempt))]
        totaly_exception,
        /// <summary>
        /// This lowercase alias shares Include's value 2 and is marked with AliasCaption instead of
        /// a caption key. Turning 2 back into text may give either spelling, so compare TaxKind by
        /// value.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Include))]
        include = Include,
    }

    public virtual decimal AveragePrice { get; set; }
    public virtual BarCodePriceTypes BarCodePriceType { get; set; }
    public virtual int BarcodeDigitStart { get; set; }
    public virtual int BarcodeDigits { get; set; }
    public virtual ClassificationVO Brand { get; set; }
    public virtual string Code { get; set; }
    public virtual ItemAttributeVO Color { get; set; }
    public virtual bool ColorSpecialOffer { get; set; }
    public virtual bool CommissionApply { get; set; }
    /// <summary>
    /// Typed with an enum nested in RealEstateVO, so commission kinds take their values from there.
    /// </summary>
    public virtual RealEstateVO.ManagementRevenueKinds CommissionKind { get; set; }
    public virtual decimal CommissionPrice { get; set; }
    public virtual AccountVO CostAccount { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual bool CostCenterCompulsory { get; set; }
    public virtual decimal CostPrice { get; set; }
    public virtual string Description { get; set; }
    /// <summary>
    /// Discount, like Markup below, is kept as text, not a number, so any calculation has to parse
    /// it first.
    /// </summary>
    public virtual string Discount { get; set; }
    public virtual int EarnPoint { get; set; }
    public virtual bool EnableBarcodeFormat { get; set; }
    public virtual bool EnableQRCode { get; set; }
    public virtual int ExpiryDateDigitStart { get; set; }
    public virtual int ExpiryDateDigits { get; set; }
    public virtual decimal ExportPrice { get; set; }
    public virtual Favorites Favorite { get; set; }
    public virtual bool HideSpecialOfferInInvoice { get; set; }
    public virtual bool HideSpecialOfferInPrint { get; set; }
    public virtual bool InActive { get; set; }
    public virtual bool IsAccount { get; set; }
    public virtual bool IsAutoInsertItem { get; set; }
    public virtual bool IsConsignment { get; set; }
    public virtual bool IsLoyaltyPointsEnabled { get; set; }
    public virtual bool IsPricePercentage { get; set; }
    public virtual bool IsSerialNumberActive { get; set; }
    public virtual bool IsSpecialOfferEnable { get; set; }
    public virtual bool IsSpecialQuantityCollect { get; set; }
    /// <summary>
    /// Not initialised, like ItemQRList, LinkedBarcodeList and Units, so these four lists are null
    /// on a new item until assigned or loaded.
    /// </summary>
    public virtual IList<AddOnsVO> ItemAddOnList { get; set; }
    /// <summary>
    /// Starts as an empty List, as do ItemRaws and ItemSpecialOffers, so a new item can be added to
    /// at once. Assigning a list replaces that instance.
    /// </summary>
    public virtual IList<ItemBalanceVO> ItemBalances { get; set; } = new List<ItemBalanceVO>();
    public virtual ItemAttributeVO ItemClass { get; set; }
    /// <summary>
    /// ItemGroup and ItemGroupRoot are both StoreVO references, and each is set on its own.
    /// </summary>
    public virtual StoreVO ItemGroup { get; set; }
    public virtual int ItemGroupArgbColor { get; set; }
    public virtual StoreVO ItemGroupRoot { get; set; }
    public virtual bool ItemPriceLock { get; set; }
    public virtual IList<ItemQRVO> ItemQRList { get; set; }
    public virtual IList<ItemRawVO> ItemRaws { get; set; } = new List<ItemRawVO>();
    public virtual int ItemSequence { get; set; }
    public virtual IList<ItemSpecialOfferVO> ItemSpecialOffers { get; set; } = new List<ItemSpecialOfferVO>();
    public virtual decimal LastEntryPrice { get; set; }
    public virtual string LatestSupplier { get; set; }
    public virtual IList<LinkedBarcodeVO> LinkedBarcodeList { get; set; }
    public virtual string ManufacturingCountry { get; set; }
    public virtual decimal ManufacturingPrice { get; set; }
    public virtual string Markup { get; set; }
    public virtual string NameDisplay { get; set; }
    public virtual bool NoDuplicateNote { get; set; }
    public virtual bool NoSaleZeroBalance { get; set; }
    public virtual bool NonProfitItem { get; set; }
    public virtual string Note { get; set; }
    public virtual bool NoteCompulsory { get; set; }
    public virtual string Number { get; set; }
    public virtual bool PerpetualItemAccount { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual decimal PreviousPurchasePrice { get; set; }
    public virtual decimal PreviousSalePrice { get; set; }
    /// <summary>
    /// PriceDecimal, PriceDivision and PriceMultiplication are plain ints, and this class applies
    /// none of them to any price itself.
    /// </summary>
    public virtual int PriceDecimal { get; set; }
    public virtual int PriceDigitStart { get; set; }
    public virtual int PriceDigits { get; set; }
    public virtual int PriceDivision { get; set; }
    public virtual int PriceMultiplication { get; set; }
    public virtual decimal PricePercentage { get; set; }
    public virtual AccountVO PurchaseAccount { get; set; }
    public virtual decimal PurchasePrice { get; set; }
    public virtual AccountVO PurchaseReturnAccount { get; set; }
    public virtual TaxVO PurchaseTax { get; set; }
    public virtual PurposeEnum Purpose { get; set; }
    public virtual int QuantityDecimal { get; set; }
    public virtual int QuantityDigitStart { get; set; }
    public virtual int QuantityDigits { get; set; }
    public virtual int QuantityDivision { get; set; }
    public virtual CommonVO.ToggleOption QuantityIsInteger { get; set; }
    public virtual bool QuantityLock { get; set; }
    public virtual int QuantityMultiplication { get; set; }
    public virtual AccountVO SaleAccount { get; set; }
    public virtual decimal SalePrice { get; set; }
    public virtual string SalePriceFormula { get; set; }
    public virtual decimal SalePriceIncludeTax { get; set; }
    public virtual SalePricePolicies SalePricePolicy { get; set; }
    public virtual AccountVO SaleReturnAccount { get; set; }
    public virtual TaxVO SaleTax { get; set; }
    public virtual bool ShowUnits { get; set; }
    public virtual ItemAttributeVO Size { get; set; }
    /// <summary>
    /// Nullable, so null means this bound of the special offer period is unset; SpecialToDate works
    /// the same way.
    /// </summary>
    public virtual DateTime? SpecialFromDate { get; set; }
    public virtual decimal SpecialNewSale { get; set; }
    public virtual SpecialOfferKinds SpecialOfferKind { get; set; }
    /// <summary>
    /// Returns the member name, not a caption, e.g. "QuantityBase". On a new item it reads
    /// "Alternative", because that member is 0.
    /// </summary>
    public virtual string SpecialOfferKindDescription => SpecialOfferKind.ToString();
    public virtual decimal SpecialPrice { get; set; }
    public virtual decimal SpecialQuantity { get; set; }
    public virtual SpecialQuantityKinds SpecialQuantityKind { get; set; }
    public virtual DateTime? SpecialToDate { get; set; }
    public virtual AccountVO StockAccount { get; set; }
    public virtual CustomerSupplierVO Supplier { get; set; }
    public virtual TaxKinds TaxKind { get; set; }
    public virtual bool TaxOnProfitPurchase { get; set; }
    public virtual bool TaxOnProfitSale { get; set; }
    /// <summary>
    /// Stored on its own rather than summed from ItemBalances, so it matches them only when both
    /// are set together.
    /// </summary>
    public virtual decimal TotalBalance { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
    public virtual IList<ItemUnitVO> Units { get; set; }
    /// <summary>
    /// A stored count, not computed from Units, which may even be null.
    /// </summary>
    public virtual int UnitsCount { get; set; }
    public virtual bool UseColor { get; set; }
    public virtual bool UseExpiryDate { get; set; }
    public virtual bool UseSize { get; set; }
    public virtual decimal WholesalePrice { get; set; }
    public virtual decimal WholesalePriceHalf { get; set; }
    public virtual BuyDetailVers BuyDetailVer { get; set; }
    public virtual string CodeDisplay { get; set; }
    public virtual ItemDetailVO ItemDetail { get; set; }
    /// <summary>
    /// ItemKind is a plain int and ProductType a byte, neither typed as an enum here.
    /// </summary>
    public virtual int ItemKind { get; set; }
    public virtual byte ProductType { get; set; }
    public virtual int RefNo { get; set; }
    
    /// <summary>True when this instance is an NHibernate lazy-loading proxy (a generated subclass).</summary>
    public virtual bool IsProxy() => GetType() != typeof(ItemVO);
}
