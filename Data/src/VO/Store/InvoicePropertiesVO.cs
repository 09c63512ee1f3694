/*
 * Holds the settings of one invoice property, which an invoice reaches through
 * InvoiceVO.InvoiceProperty. These settings cover default accounts, store, currency, customer and
 * tax, nullable option enums, layout sizes, rounding fractions and behaviour flags. It links to
 * child rows and to another instance of itself for returns. Only InvoiceItemGroups starts as an
 * empty list; the other collections stay null until assigned. Caption keys are bound with nameof,
 * so renaming an EnumCaptions entry breaks the build.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Resources;
using Data.VO.Store.StockTransfer;
using Data.VO.UserAccess;

namespace Data.VO.Store;

public class InvoicePropertiesVO : EntityBase
{
    /// <summary>
    /// With a single member, a field of this type has just two states, null or that member, and
    /// CostCenterCompulsory uses it that way.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Compulsory
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Required))]
        مطلوب,
    }

    public enum CustomerFormTypes
    {
        CustomerSimpleForm,
        CustomerSupplierItem,
    }

    public enum FeeTypes
    {
        CreditCardTip,
        WithTips,
    }

    /// <summary>
    /// Members are numbered by position, Cost 0 and ItemCost 1, so reordering them changes any
    /// value kept as a number.
    /// </summary>
    public enum MarkupCalcsOf
    {
        Cost,
        ItemCost,
    }

    public enum OrderImportTypes
    {
        DeliveryNote,
        Item,
        Normal,
    }

    /// <summary>
    /// Delete and Deleted are distinct values with distinct captions, so code comparing
    /// RemoveRowKind must name the exact member.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum RemoveRowKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Cancel))]
        Cancel,
        [DescriptionResourceKey(nameof(EnumCaptions.Delete))]
        Delete,
        [DescriptionResourceKey(nameof(EnumCaptions.Deleted))]
        Deleted,
        [DescriptionResourceKey(nameof(EnumCaptions.Remove))]
        Remove,
        [DescriptionResourceKey(nameof(EnumCaptions.ZeroQuantity))]
        ZeroQuantity,
    }

    public enum ReturnTypes
    {
        Document,
        SerialNumberCheck,
    }

    /// <summary>The ways of payment a point-of-sale invoice of the property may take.</summary>
    public enum PaymentTypes
    {
        Cash,
        CreditCard,
        Credit,
        MultiPayment,
    }

    /// <summary>
    /// Each account field is an AccountVO reference and is null when no default is set.
    /// </summary>
    public virtual AccountVO AccountAdvance { get; set; }
    public virtual AccountVO AccountCost { get; set; }
    public virtual AccountVO AccountCredit { get; set; }
    public virtual AccountVO AccountCreditCard { get; set; }
    /// <summary>
    /// Hide and Lock flags exist only for the credit, debit and discount accounts; the other
    /// accounts have no such pair.
    /// </summary>
    public virtual bool AccountCreditHide { get; set; }
    public virtual bool AccountCreditLock { get; set; }
    public virtual AccountVO AccountDebit { get; set; }
    public virtual bool AccountDebitHide { get; set; }
    public virtual bool AccountDebitLock { get; set; }
    public virtual AccountVO AccountDiscount { get; set; }
    public virtual bool AccountDiscountHide { get; set; }
    public virtual bool AccountDiscountLock { get; set; }
    public virtual AccountVO AccountLoyaltyPoints { get; set; }
    public virtual AccountVO AccountRetention { get; set; }
    public virtual AccountVO AccountStock { get; set; }
    /// <summary>
    /// Nullable, so null stands apart from both FeeTypes members; TipItem is a separate ItemVO
    /// reference.
    /// </summary>
    public virtual FeeTypes? ActivateTips { get; set; }
    public virtual bool AutoFollowup { get; set; }
    public virtual bool AutoSettlement { get; set; }
    public virtual bool AutoTransfer { get; set; }
    public virtual bool BlockMultiWindows { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual bool CloseFavoriteFormAfterSelecting { get; set; }
    public virtual string Code { get; set; }
    public virtual bool ContractingEnable { get; set; }
    /// <summary>
    /// The tax reference and ContractingVatEnable are set independently; InvoiceVO carries its own
    /// ContractingVat and percentage fields.
    /// </summary>
    public virtual TaxVO ContractingVat { get; set; }
    public virtual bool ContractingVatEnable { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    /// <summary>
    /// Null or Compulsory.مطلوب are the only values this can take.
    /// </summary>
    public virtual Compulsory? CostCenterCompulsory { get; set; }
    public virtual VoucherPropertiesVO.CostCenterKinds? CostCenterKind { get; set; }
    public virtual bool CreateDeliveryEntry { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual IList<CurrencyNoteVO> CurrencyNoteList { get; set; }
    public virtual bool CustomerAutoAdding { get; set; }
    public virtual CustomerFormTypes? CustomerFormType { get; set; }
    public virtual CustomerSupplierVO CustomerParent { get; set; }
    public virtual CustomerSupplierVO DefaultCustomer { get; set; }
    public virtual TaxVO DefaultTax { get; set; }
    public virtual AccountVO DeliveryTempAccount { get; set; }
    public virtual bool DirectCashPayment { get; set; }
    public virtual bool EnableCardMachine { get; set; }
    public virtual bool EnforceInsertSalePriceMoreCost { get; set; }
    public virtual bool EnforceSaving { get; set; }
    public virtual bool ExpiryDateAggregation { get; set; }
    public virtual ControlVO FormControl { get; set; }
    /// <summary>
    /// Sizes are plain ints with no range check here, so an unset property carries 0.
    /// </summary>
    public virtual int FormHeight { get; set; }
    public virtual int FormWidth { get; set; }
    public virtual decimal GroupTileHeight { get; set; }
    public virtual decimal GroupTileWidth { get; set; }
    /// <summary>
    /// Groups holds StoreVO references directly, while InvoiceItemGroups wraps each StoreVO in an
    /// InvoiceItemGroupVO. The two lists are independent, and only the latter starts non-null.
    /// </summary>
    public virtual IList<StoreVO> Groups { get; set; }
    public virtual int HeaderHeight { get; set; }
    public virtual int HeaderTop { get; set; }
    public virtual int HeaderWidth { get; set; }
    public virtual int IdNumber { get; set; }
    public virtual bool IgnoreCalcCount { get; set; }
    public virtual bool IgnoreClientCreditValidation { get; set; }
    public virtual bool IgnoreLayoutDesign { get; set; }
    public virtual byte[] ImageIco { get; set; }
    public virtual DateTime InvoiceDate { get; set; }
    public virtual IList<InvoiceDefaultValueVO> InvoiceDefaultValueList { get; set; }
    /// <summary>
    /// Starts as an empty list, so adding entries needs no null check, unlike the other
    /// collections.
    /// </summary>
    public virtual IList<InvoiceItemGroupVO> InvoiceItemGroups { get; set; } = new List<InvoiceItemGroupVO>();
    /// <summary>
    /// Not nullable, so a new instance reads Kinds.Sales, the member with value 0, until set.
    /// </summary>
    public virtual InvoiceVO.Kinds InvoiceKind { get; set; }
    public virtual IList<InvoicePropertyGridVO> InvoicePropertyGrid { get; set; }
    /// <summary>
    /// Each InvoicePropertyTypeVO also has its own InvoiceProperty reference, which is set
    /// separately from membership in this list.
    /// </summary>
    public virtual IList<InvoicePropertyTypeVO> InvoicePropertyTypes { get; set; }
    public virtual InvoicePropertiesVO InvoiceReturnProperty { get; set; }
    public virtual bool IsBranchMandatory { get; set; }
    public virtual bool IsClientCompulsory { get; set; }
    public virtual bool IsDiscountInclusiveTax { get; set; }
    public virtual bool IsFullScreen { get; set; }
    public virtual bool IsLayoutLocked { get; set; }
    public virtual bool IsLoyaltyPointsEnabled { get; set; }
    public virtual bool IsManufacturing { get; set; }
    public virtual bool IsPlayingSound { get; set; }
    public virtual bool IsPointOfSale { get; set; }
    public virtual bool IsPost { get; set; }
    public virtual bool IsProfitCalculationAmount { get; set; }
    public virtual bool IsQuantityCollect { get; set; }
    public virtual bool IsRepresentativeMandatory { get; set; }
    public virtual bool IsReturnOnly { get; set; }
    public virtual bool IsTouchScreen { get; set; }
    /// <summary>
    /// Price fraction and the round flag are separate settings; QuantityFraction and QuantityRound
    /// below form the same pair for quantities.
    /// </summary>
    public virtual int ItemPriceFraction { get; set; }
    public virtual bool ItemPriceRound { get; set; }
    public virtual decimal ItemTileHeight { get; set; }
    public virtual decimal ItemTileWidth { get; set; }
    public virtual bool LockWithPost { get; set; }
    public virtual MarkupCalcsOf? MarkupCalcOf { get; set; }
    /// <summary>
    /// A short, so the largest number it can hold is 32767.
    /// </summary>
    public virtual short MaxTicketNumber { get; set; }
    public virtual bool NewAfterPrint { get; set; }
    public virtual bool NoCreditMultiWindows { get; set; }
    public virtual string Note { get; set; }
    public virtual OrderImportTypes? OrderImportType { get; set; }
    public virtual IList<InvoicePropertyPaymentTypeVO> PaymentOptionList { get; set; }
    /// <summary>
    /// Not nullable: an unset property holds the zero value of CustomerSupplierVO.PricePolicies.
    /// </summary>
    public virtual CustomerSupplierVO.PricePolicies PricePolicy { get; set; }
    /// <summary>
    /// PrintAfterSave, PrintAfterSaveOnly and PrintOnHold are independent flags; nothing here stops
    /// more than one being set.
    /// </summary>
    public virtual bool PrintAfterSave { get; set; }
    public virtual bool PrintAfterSaveOnly { get; set; }
    public virtual bool PrintOnHold { get; set; }
    public virtual string PrinterName { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; }
    public virtual int QuantityFraction { get; set; }
    public virtual bool QuantityRound { get; set; }
    public virtual RemoveRowKinds? RemoveRowKind { get; set; }
    public virtual ReturnTypes? ReturnType { get; set; }
    /// <summary>
    /// SettlementByEntry and SettlementLessAmount are stored beside this account, with no rule
    /// between them in this class.
    /// </summary>
    public virtual AccountVO SettlementAccount { get; set; }
    public virtual bool SettlementByEntry { get; set; }
    public virtual decimal SettlementLessAmount { get; set; }
    public virtual bool ShowCurrencyNote { get; set; }
    public virtual bool ShowCustomerParentOnly { get; set; }
    public virtual bool ShowFindPanel { get; set; }
    public virtual bool ShowVoucherAfterSave { get; set; }
    /// <summary>
    /// An int here, whereas InvoiceVO.SpecialNumber is a string; UniqueSpecialNumber is a separate
    /// flag.
    /// </summary>
    public virtual int SpecialNumber { get; set; }
    public virtual StockTransferPropertyVO StockTransferProperty { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual StoreVO StoreTransferFrom { get; set; }
    public virtual RealEstateTemplateVO.TaxKinds? TaxKind { get; set; }
    public virtual string TerminalId { get; set; }
    public virtual ItemVO TipItem { get; set; }
    public virtual bool TransferZeroBalanceOnly { get; set; }
    public virtual bool UnassignedToCurrentInvoice { get; set; }
    public virtual bool UniqueSpecialNumber { get; set; }
    public virtual CommonVO.ToggleOption? UpdateSalesPrice { get; set; }
    public virtual bool UseSystemDate { get; set; }
    public virtual UserVO UserFollowup { get; set; }
    public virtual bool ValidateSalePriceMoreCost { get; set; }
    public virtual bool VoucherAggregate { get; set; }
    public virtual VoucherPropertiesVO VoucherProperty { get; set; }
    public virtual bool ZeroQuantityForOrderImport { get; set; }
    public virtual string Document { get; set; }
    /// <summary>
    /// An int, not a bool, so values other than 0 and 1 can be stored.
    /// </summary>
    public virtual int IsDefault { get; set; }
    public virtual bool IsSerialInvoice { get; set; }
    public virtual string PropertType { get; set; }
}
