/*
 * Holds the settings of one order type: its kind and order type, default accounts, store, tax,
 * currency and cost center, and which fields are mandatory. It also covers rounding of prices and
 * quantities, printing, and screen and tile layout, plus the users and item groups it applies to.
 * It points to invoice properties and reuses enums from OrderVO, InvoicePropertiesVO and
 * CustomerSupplierVO, so order and invoice settings share their values.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Resources;
using Data.VO.UserAccess;

namespace Data.VO.Store;

public class OrderPropertiesVO : EntityBase
{
    /// <summary>
    /// Amount is 0, so a new record's CompleteType is Amount.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CompleteTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Amount))]
        Amount,
        [DescriptionResourceKey(nameof(EnumCaptions.Quantity))]
        Quantity,
    }

    /// <summary>
    /// All is 0 and None is 4, so a new record's RequestType is All, not None.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum RequestTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.HardSupplierRequest))]
        HardSupplierRequest,
        [DescriptionResourceKey(nameof(EnumCaptions.Internal))]
        Internal,
        [DescriptionResourceKey(nameof(EnumCaptions.Local))]
        Local,
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchase))]
        Purchase,
    }

    public virtual AccountVO AccountClient { get; set; }
    public virtual decimal ApprovalAmount { get; set; }
    public virtual bool AutoFollowup { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual bool CloseAfterSaving { get; set; }
    public virtual string Code { get; set; }
    public virtual CompleteTypes CompleteType { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    /// <summary>
    /// Typed with InvoicePropertiesVO's Compulsory enum rather than a bool, so it takes that enum's
    /// values.
    /// </summary>
    public virtual InvoicePropertiesVO.Compulsory CostCenterCompulsory { get; set; }
    public virtual OrderVO.CostCenterReadKinds CostCenterReadKind { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual ControlVO FormControl { get; set; }
    /// <summary>
    /// Form and header sizes are ints, while the tile sizes below are decimals, so copying between
    /// them needs a conversion.
    /// </summary>
    public virtual int FormHeight { get; set; }
    public virtual int FormWidth { get; set; }
    public virtual decimal GroupTileHeight { get; set; }
    public virtual decimal GroupTileWidth { get; set; }
    public virtual IList<StoreVO> Groups { get; set; }
    public virtual int HeaderHeight { get; set; }
    public virtual int HeaderTop { get; set; }
    public virtual int HeaderWidth { get; set; }
    public virtual int IdNumber { get; set; }
    public virtual bool IgnoreLayoutDesign { get; set; }
    public virtual byte[] ImageIco { get; set; }
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    public virtual bool IsApprovalMandatory { get; set; }
    public virtual bool IsBranchMandatory { get; set; }
    public virtual bool IsDiscountInclusiveTax { get; set; }
    public virtual bool IsFullScreen { get; set; }
    public virtual bool IsLayoutLocked { get; set; }
    public virtual bool IsPlayingSound { get; set; }
    public virtual bool IsProfitCalculationAmount { get; set; }
    public virtual bool IsRepresentativeMandatory { get; set; }
    public virtual bool IsTouchScreen { get; set; }
    /// <summary>
    /// Stored as a short, and nothing in this class applies it to prices.
    /// </summary>
    public virtual short ItemPriceFraction { get; set; }
    public virtual bool ItemPriceRound { get; set; }
    public virtual decimal ItemTileHeight { get; set; }
    public virtual decimal ItemTileWidth { get; set; }
    public virtual CommonVO.ToggleOption NotAllowedExceedingQuantity { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<OrderDefaultValueVO> OrderDefaultValueList { get; set; }
    /// <summary>
    /// Only this list starts as an empty List. OrderDefaultValueList, OrderPropertyCostCenterList,
    /// OrderPropertyGrids, Groups and PropertyUsers stay null until assigned, so reading them on a
    /// new record needs a null check.
    /// </summary>
    public virtual IList<OrderItemGroupVO> OrderItemGroups { get; set; } = new List<OrderItemGroupVO>();
    public virtual OrderVO.Kinds OrderKind { get; set; }
    public virtual IList<OrderPropertyCostCenterVO> OrderPropertyCostCenterList { get; set; }
    public virtual IList<OrderPropertyGridVO> OrderPropertyGrids { get; set; }
    public virtual OrderVO.OrderTypes OrderType { get; set; }
    public virtual UserVO OrderUser { get; set; }
    public virtual CustomerSupplierVO.PricePolicies PricePolicy { get; set; }
    public virtual bool PrintAfterSave { get; set; }
    /// <summary>
    /// PrintAfterSave and PrintAfterSaveOnly are separate bools, so both can be true at once, and
    /// this class does not rank them.
    /// </summary>
    public virtual bool PrintAfterSaveOnly { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; }
    public virtual short QuantityFraction { get; set; }
    public virtual bool QuantityRound { get; set; }
    public virtual InvoicePropertiesVO.RemoveRowKinds RemoveRowKind { get; set; }
    public virtual bool RepPasswordRequest { get; set; }
    public virtual RequestTypes RequestType { get; set; }
    public virtual bool ShowCostCenterInHeader { get; set; }
    public virtual int SpecialNumber { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual TaxVO Tax { get; set; }
    public virtual UserVO UserFollowup { get; set; }
    public virtual int BarcodeWidth { get; set; }
    public virtual PaymentTermVCalculation.PaymentTermCalculationMthodTable DiscountingFrom1Calculation { get; set; }
    public virtual string Document { get; set; }
    public virtual PaymentTermVCalculation.PaymentTermCalculationMthodTable ItemPriceCalculation { get; set; }
    public virtual bool ShowBarcode { get; set; }
    public virtual bool ShowMiddlemanSp { get; set; }
    public virtual bool ShowPictureInGrid { get; set; }
    public virtual bool ShowSN { get; set; }
    public virtual PaymentTermVCalculation.PaymentTermCalculationMthodTable TotalCalculation { get; set; }
}
