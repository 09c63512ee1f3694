/*
 * Models one invoice and the enums that classify it: kind, type, category, payment status and
 * report filters. Stored fields hold header data, accounts, payments and totals. A few members are
 * computed on every read from other members. ContractingAmount and ContractingNet come from the
 * net total and the contracting deductions, the voucher amounts come from InvoiceVouchers, and
 * InvoiceProfit and InvoiceCostPrice come from InvoiceItems. NotMapped members are kept out of the
 * data mapping and live only in memory. The invoice also links to other invoices as delivery
 * notes, goods receipt notes and a source invoice.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.Resources;

namespace Data.VO.Store;

public class InvoiceVO : EntityBase
{
    /// <summary>
    /// Sales is 0 and Purchases 1; like every enum here without explicit values, the members are
    /// numbered by position.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum AccountTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Sales))]
        Sales,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchases))]
        Purchases,
    }

    /// <summary>
    /// A single member, IsCash, with value 0.
    /// </summary>
    public enum CashTypes
    {
        IsCash,
    }

    /// <summary>
    /// None is first, so a new invoice's Category reads None until set.
    /// </summary>
    public enum Categories
    {
        None,
        DineIn,
        TakeAway,
        Delivery,
    }

    /// <summary>
    /// Members are numbered by position, so inserting one renumbers every member after it; the
    /// trailing alias cash shares Cash's value and adds no new one.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum InvoiceTypes
    {
        /// <summary>
        /// Member names need not match their caption keys: AdditionAjustment reads the
        /// AdditionAdjustment caption, and DeductionAjustment, Invoice_Returns, Multipaymnet and
        /// OpenningBalance work the same way.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.AdditionAdjustment))]
        AdditionAjustment,
        [DescriptionResourceKey(nameof(EnumCaptions.Cash))]
        Cash,
        [DescriptionResourceKey(nameof(EnumCaptions.CashPOS))]
        CashPOS,
        [DescriptionResourceKey(nameof(EnumCaptions.CashPOSEdit))]
        CashPOSEdit,
        [DescriptionResourceKey(nameof(EnumCaptions.Consumption))]
        Consumption,
        [DescriptionResourceKey(nameof(EnumCaptions.Credit))]
        Credit,
        [DescriptionResourceKey(nameof(EnumCaptions.CreditCard))]
        CreditCard,
        [DescriptionResourceKey(nameof(EnumCaptions.Customer))]
        Customer,
        [DescriptionResourceKey(nameof(EnumCaptions.DeductionAdjustment))]
        DeductionAjustment,
        [DescriptionResourceKey(nameof(EnumCaptions.DeliveryInvoice))]
        DeliveryInvoice,
        [DescriptionResourceKey(nameof(EnumCaptions.InvoiceReturns))]
        Invoice_Returns,
        [DescriptionResourceKey(nameof(EnumCaptions.ItemOpeningBalance))]
        ItemOpeningBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.MultiPayment))]
        Multipaymnet,
        [DescriptionResourceKey(nameof(EnumCaptions.Normal))]
        Normal,
        [DescriptionResourceKey(nameof(EnumCaptions.OpeningBalance))]
        OpenningBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.Order))]
        Order,
        [DescriptionResourceKey(nameof(EnumCaptions.Outgoing))]
        Outgoing,
        [DescriptionResourceKey(nameof(EnumCaptions.PrepareToPurchase))]
        PrepareToPurchase,
        [DescriptionResourceKey(nameof(EnumCaptions.PrepareToSale))]
        PrepareToSale,
        [DescriptionResourceKey(nameof(EnumCaptions.ProFormaPurchase))]
        ProFormaPurchase,
        [DescriptionResourceKey(nameof(EnumCaptions.ProFormaSales))]
        ProFormaSales,
        /// <summary>
        /// PurchaseOrder and Purchase_Order are separate values showing the same caption, so they
        /// look alike on screen but do not compare equal.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseOrder))]
        PurchaseOrder,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseOrder))]
        Purchase_Order,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseOrderReturn))]
        Purchase_Order_Return,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchases))]
        Purchases,
        [DescriptionResourceKey(nameof(EnumCaptions.RentCash))]
        RentCash,
        [DescriptionResourceKey(nameof(EnumCaptions.RetailSale))]
        RetailSale,
        [DescriptionResourceKey(nameof(EnumCaptions.Return))]
        Return,
        [DescriptionResourceKey(nameof(EnumCaptions.ReturnSale))]
        ReturnSale,
        [DescriptionResourceKey(nameof(EnumCaptions.SaleConsumptionClub))]
        SaleConsumptionClub,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesIn))]
        SalesIn,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesOrder))]
        SalesOrder,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesOut))]
        SalesOut,
        [DescriptionResourceKey(nameof(EnumCaptions.StockAdjustment))]
        StockAdjustment,
        [DescriptionResourceKey(nameof(EnumCaptions.StockOpening))]
        Stock_Opening,
        [DescriptionResourceKey(nameof(EnumCaptions.Store))]
        Store,
        [DescriptionResourceKey(nameof(EnumCaptions.Tolerance))]
        Tolerance,
        [DescriptionResourceKey(nameof(EnumCaptions.Voucher))]
        Voucher,
        /// <summary>
        /// Has the same value as Cash, so Enum.Parse accepts either name and the two compare equal.
        /// ToString on that value may return either name, because .NET leaves the choice among
        /// duplicate names unspecified.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Cash))]
        cash = Cash,
    }

    /// <summary>
    /// Sales is first, so it is the zero value that Kind and InvoicePropertiesVO.InvoiceKind hold
    /// until set. The primary members are numbered by position, and the aliases at the end reuse
    /// their values.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Sales))]
        Sales,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesReturn))]
        SalesReturn,
        [DescriptionResourceKey(nameof(EnumCaptions.Purchases))]
        Purchases,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseReturn))]
        PurchaseReturn,
        [DescriptionResourceKey(nameof(EnumCaptions.DeliveryNote))]
        DeliveryNote,
        [DescriptionResourceKey(nameof(EnumCaptions.GoodsReceiptNote))]
        GoodsReceiptNote,
        [DescriptionResourceKey(nameof(EnumCaptions.POS))]
        POS,
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.Base))]
        Base,
        [DescriptionResourceKey(nameof(EnumCaptions.CustomerReturn))]
        CustomerReturn,
        [DescriptionResourceKey(nameof(EnumCaptions.Damaged))]
        Damaged,
        [DescriptionResourceKey(nameof(EnumCaptions.Direct))]
        Direct,
        [DescriptionResourceKey(nameof(EnumCaptions.Entry))]
        ENTRY,
        [DescriptionResourceKey(nameof(EnumCaptions.HiringReturn))]
        HIRING_RETURN,
        [DescriptionResourceKey(nameof(EnumCaptions.In))]
        In,
        [DescriptionResourceKey(nameof(EnumCaptions.InReturn))]
        InReturn,
        [DescriptionResourceKey(nameof(EnumCaptions.Inventory))]
        Inventory,
        [DescriptionResourceKey(nameof(EnumCaptions.Invoice))]
        Invoice,
        [DescriptionResourceKey(nameof(EnumCaptions.ItemOpeningBalance))]
        ItemOpeningBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.KitchenRequests))]
        KitchenRequests,
        [DescriptionResourceKey(nameof(EnumCaptions.ManufacturingProperty))]
        ManufacturingProperty,
        [DescriptionResourceKey(nameof(EnumCaptions.MaterialReturn))]
        MaterialReturn,
        /// <summary>
        /// NONE is not the default: a zero Kinds value is Sales.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        NONE,
        [DescriptionResourceKey(nameof(EnumCaptions.Normal))]
        Normal,
        [DescriptionResourceKey(nameof(EnumCaptions.OpeningBalance))]
        OpeningBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.Ordering))]
        Ordering,
        [DescriptionResourceKey(nameof(EnumCaptions.Orders))]
        Orders,
        [DescriptionResourceKey(nameof(EnumCaptions.Out))]
        Out,
        [DescriptionResourceKey(nameof(EnumCaptions.OutReturn))]
        OutReturn,
        [DescriptionResourceKey(nameof(EnumCaptions.PDT))]
        PDT,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseGoodsWithPrices))]
        PurchaseGoodsWithPrices,
        [DescriptionResourceKey(nameof(EnumCaptions.PurchaseRequest))]
        PurchaseRequest,
        [DescriptionResourceKey(nameof(EnumCaptions.RentReturn))]
        RENT_RETURN,
        [DescriptionResourceKey(nameof(EnumCaptions.ReceivablesMemo))]
        ReceivablesMemo,
        [DescriptionResourceKey(nameof(EnumCaptions.Restaurant))]
        Restaurant,
        [DescriptionResourceKey(nameof(EnumCaptions.Return))]
        Return,
        [DescriptionResourceKey(nameof(EnumCaptions.Returned))]
        Returned,
        [DescriptionResourceKey(nameof(EnumCaptions.StockTransfer))]
        STOCK_TRANSFER,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesDeliveryNote))]
        SalesDeliveryNote,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesOrder))]
        SalesOrder,
        [DescriptionResourceKey(nameof(EnumCaptions.SalesRequest))]
        SalesRequest,
        [DescriptionResourceKey(nameof(EnumCaptions.ScrapInventory))]
        ScrabInventory,
        [DescriptionResourceKey(nameof(EnumCaptions.Service))]
        Service,
        [DescriptionResourceKey(nameof(EnumCaptions.Special))]
        Special,
        [DescriptionResourceKey(nameof(EnumCaptions.Standard))]
        Standard,
        [DescriptionResourceKey(nameof(EnumCaptions.StockEntry))]
        StockEntry,
        [DescriptionResourceKey(nameof(EnumCaptions.Transfer))]
        Transfer,
        [DescriptionResourceKey(nameof(EnumCaptions.Stock))]
        _Stock,
        /// <summary>
        /// The Arabic-named members are ordinary values numbered by position like the rest; only
        /// their identifiers differ.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.Deferred))]
        آجل,
        [DescriptionResourceKey(nameof(EnumCaptions.Receipts))]
        مقبوضات,
        [DescriptionResourceKey(nameof(EnumCaptions.Cash))]
        نقدي,

        // Other spellings used by the screens for the same kinds
        [AliasCaption(nameof(EnumCaptions.Sales))]
        Invoice_Sales = Sales,
        /// <summary>
        /// Every alias in this block equals Sales, so parsing any of these names gives Sales, and
        /// Kind == Kinds.Sale is true exactly when Kind == Kinds.Sales. ToString on that value may
        /// yield any of its names.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Sales))]
        SALES = Sales,
        [AliasCaption(nameof(EnumCaptions.Sales))]
        Sale = Sales,
        [AliasCaption(nameof(EnumCaptions.Sales))]
        SalesInvoice = Sales,
        [AliasCaption(nameof(EnumCaptions.Sales))]
        Sell = Sales,
        [AliasCaption(nameof(EnumCaptions.Sales))]
        مبيعات = Sales,
        /// <summary>
        /// Each name in the SalesReturn group has SalesReturn's value, so one switch with cases for
        /// both SalesReturn and ReturnSale is a duplicate-case compile error.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        ReturnSale = SalesReturn,
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        ReturnSales = SalesReturn,
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        Return_Sales = SalesReturn,
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        SALES_RETURN = SalesReturn,
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        SaleReturn = SalesReturn,
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        SalesReturned = SalesReturn,
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        SalesReturns = SalesReturn,
        [AliasCaption(nameof(EnumCaptions.SalesReturn))]
        SellReturn = SalesReturn,
        /// <summary>
        /// The purchase aliases equal Purchases and the next group equals PurchaseReturn; as with
        /// the sales names, they add no new values.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Purchases))]
        Buy = Purchases,
        [AliasCaption(nameof(EnumCaptions.Purchases))]
        BuyInvoice = Purchases,
        [AliasCaption(nameof(EnumCaptions.Purchases))]
        Purchase = Purchases,
        [AliasCaption(nameof(EnumCaptions.Purchases))]
        PurchaseInvoice = Purchases,
        [AliasCaption(nameof(EnumCaptions.Purchases))]
        مشتريات = Purchases,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        BuyReturn = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        PURCHASES_RETURN = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        PURCHASE_RETURN = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        PuechaesReturned = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        PurchaseReturns = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        PurchasesReturns = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        ReturnPurchase = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        ReturnPurchases = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
        Return_Purchase = PurchaseReturn,
        [AliasCaption(nameof(EnumCaptions.DeliveryNote))]
        DeliveryNotes = DeliveryNote,
        /// <summary>
        /// Pos and POS differ only in case yet both mean POS, and a case-sensitive Enum.Parse
        /// accepts each because each is a declared name.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.POS))]
        Point_of_sale = POS,
        [AliasCaption(nameof(EnumCaptions.POS))]
        Pos = POS,
    }

    /// <summary>
    /// All is first, so a default filter is All.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum MovementFilters
    {
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.In))]
        In,
        [DescriptionResourceKey(nameof(EnumCaptions.Out))]
        Out,
    }

    /// <summary>
    /// Unlike PaymentStatuses, this report filter has no None, so its zero value is Paid.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum PaymentStatusReport
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Paid))]
        Paid,
        [DescriptionResourceKey(nameof(EnumCaptions.Partial))]
        Partial,
        [DescriptionResourceKey(nameof(EnumCaptions.NotPaid))]
        NotPaid,
    }

    /// <summary>
    /// None is first, so PaymentStatus reads None on a new invoice until set.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum PaymentStatuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Complete))]
        Complete,
        [DescriptionResourceKey(nameof(EnumCaptions.Paid))]
        Paid,
        [DescriptionResourceKey(nameof(EnumCaptions.Partial))]
        Partial,
    }

    /// <summary>
    /// All is first and is the zero value.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ReturnInvoiceViews
    {
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.WithoutReturns))]
        WithoutReturns,
        [DescriptionResourceKey(nameof(EnumCaptions.ReturnsOnly))]
        ReturnsOnly,
    }

    /// <summary>
    /// Account references are null when unset; nothing in this class picks between them.
    /// </summary>
    public virtual AccountVO Account { get; set; }
    public virtual AccountVO AccountAdvance { get; set; }
    public virtual AccountVO AccountCardDebit { get; set; }
    public virtual AccountVO AccountCredit { get; set; }
    public virtual AccountVO AccountDebit { get; set; }
    public virtual AccountVO AccountDiscount { get; set; }
    public virtual AccountVO AccountRetention { get; set; }
    /// <summary>
    /// Card, credit and cash paid amounts are stored separately; no member here sums them or checks
    /// them against the totals.
    /// </summary>
    public virtual decimal AmountCardPaid { get; set; }
    public virtual decimal AmountCreditPaid { get; set; }
    public virtual string ApprovalCode { get; set; }
    /// <summary>
    /// A single ApprovalStatus is kept beside the ApprovalStatuses list, which is null until
    /// assigned.
    /// </summary>
    public virtual ApprovalStatusVO ApprovalStatus { get; set; }
    public virtual IList<ApprovalStatusVO> ApprovalStatuses { get; set; }
    public virtual string BookNumber { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual decimal CashPaid { get; set; }
    public virtual Categories Category { get; set; }
    public virtual string ClientName { get; set; }
    public virtual string ClientPhone { get; set; }
    public virtual string Code { get; set; }
    public virtual IList<ConditionVO> Conditions { get; set; }
    /// <summary>
    /// Advance and its percentage are both stored; no code here derives one from the other, so
    /// whoever sets one must keep the other in step.
    /// </summary>
    public virtual decimal ContractingAdvance { get; set; }
    public virtual decimal ContractingAdvancePercentage { get; set; }
    /// <summary>The contract value of the invoice: its net total.</summary>
    public virtual decimal ContractingAmount => InvoiceTotalNet;
    /// <summary>What is left to pay once retention, advance and their VAT are deducted.</summary>
    public virtual decimal ContractingNet => ContractingAmount - ContractingRetention - ContractingAdvance - ContractingVatAmount;
    /// <summary>
    /// Deducted in ContractingNet: with InvoiceTotalNet 1000, retention 50, advance 100 and VAT
    /// amount 15, ContractingNet is 1000 - 50 - 100 - 15 = 835, and nothing stops it going below
    /// zero.
    /// </summary>
    public virtual decimal ContractingRetention { get; set; }
    public virtual decimal ContractingRetentionPercentage { get; set; }
    /// <summary>
    /// ContractingVat is the tax reference, while ContractingVatAmount is the stored amount that
    /// ContractingNet subtracts; the percentage is kept separately and is not applied here.
    /// </summary>
    public virtual TaxVO ContractingVat { get; set; }
    public virtual decimal ContractingVatAmount { get; set; }
    public virtual decimal ContractingVatPercentage { get; set; }
    [NotMapped] // inventory dashboard: the convert status a row counts
    public virtual string ConvertDescrption { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual bool CostCentersIgnore { get; set; }
    public virtual string CreditCardNumber { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    /// <summary>
    /// Starts at 1 on every new instance rather than 0.
    /// </summary>
    public virtual decimal CurrencyEquivalent { get; set; } = 1;
    /// <summary>
    /// Cash taken and change are stored values; no member here computes change from cash taken.
    /// </summary>
    public virtual decimal CustomerCashChange { get; set; }
    public virtual decimal CustomerCashTaken { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    [NotMapped] // the screens' name for InvoiceDate
    public virtual DateTime Date { get => InvoiceDate; set => InvoiceDate = value; }
    public virtual string DeletedReason { get; set; }
    /// <summary>
    /// Starts empty; each entry is itself an InvoiceVO.
    /// </summary>
    public virtual IList<InvoiceVO> DeliveryNotes { get; set; } = new List<InvoiceVO>();
    public virtual decimal Discount { get; set; }
    /// <summary>
    /// Discount and DiscountedMoney are stored numbers with no relation computed here.
    /// </summary>
    public virtual UserVO DiscountAuthorisedUser { get; set; }
    /// <summary>The supervisor who allowed wholesale prices on the invoice.</summary>
    public virtual UserVO WholesaleAuthorisedUser { get; set; }
    public virtual decimal DiscountedMoney { get; set; }
    public virtual string Document { get; set; }
    public virtual DateTime? DueDate { get; set; }
    /// <summary>
    /// Files, Followups and Orders are null until assigned.
    /// </summary>
    public virtual IList<FileVO> Files { get; set; }
    public virtual UserVO FollowUp { get; set; }
    public virtual IList<FollowupVO> Followups { get; set; }
    /// <summary>
    /// Starts empty like DeliveryNotes; GoodsReceiptNoteInvoiceSource is a single InvoiceVO
    /// reference kept apart from this list.
    /// </summary>
    public virtual IList<InvoiceVO> GoodsReceiptNote { get; set; } = new List<InvoiceVO>();
    public virtual InvoiceVO GoodsReceiptNoteInvoiceSource { get; set; }
    public virtual IList<InstallmentVO> InstallmentList { get; set; } = new List<InstallmentVO>();
    /// <summary>
    /// Another InvoiceVO this one refers to; null when unset.
    /// </summary>
    public virtual InvoiceVO Invoice { get; set; }
    public virtual DateTime InvoiceDate { get; set; }
    /// <summary>
    /// Starts empty and is the list that InvoiceProfit and InvoiceCostPrice sum; items held only in
    /// InvoiceItemsList or ReturnInvoiceItems are not counted.
    /// </summary>
    public virtual IList<InvoiceItemVO> InvoiceItems { get; set; } = new List<InvoiceItemVO>();
    [NotMapped] // filled by the screens, not stored
    public virtual IList<InvoiceItemVO> InvoiceItemsList { get; set; }
    /// <summary>
    /// InvoiceOnHold and IsOnHold are both stored flags; nothing in this class keeps them in
    /// agreement.
    /// </summary>
    public virtual bool InvoiceOnHold { get; set; }
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    /// <summary>
    /// Totals are stored, not computed here; InvoiceTotalNet drives ContractingAmount and
    /// InvoiceVoucherAmountLeft.
    /// </summary>
    public virtual decimal InvoiceTaxTotal { get; set; }
    public virtual decimal InvoiceTotal { get; set; }
    public virtual decimal InvoiceTotalNet { get; set; }
    /// <summary>What is still due: net total less the payments and the returns.</summary>
    public virtual decimal InvoiceVoucherAmountLeft => InvoiceTotalNet - InvoiceVoucherAmountPaid - ReturnTotalNet;
    /// <summary>
    /// Summed afresh on every read; a null InvoiceVouchers gives 0 through the ??, and an empty
    /// list also sums to 0. For example, vouchers paying 300 and 200 give 500, and with
    /// InvoiceTotalNet 1000 and ReturnTotalNet 100 the amount left is 400. Payments above the net
    /// total make it negative.
    /// </summary>
    public virtual decimal InvoiceVoucherAmountPaid => InvoiceVouchers?.Sum(o => o.AmountPaid) ?? 0;
    public virtual bool IsCashedUp { get; set; }
    [NotMapped] // screen state
    public virtual bool IsChanged { get; set; }
    public virtual bool IsDeleted { get; set; }
    public virtual bool IsImported { get; set; }
    public virtual bool IsLocked { get; set; }
    public virtual bool IsOnHold { get; set; }
    public virtual bool IsPost { get; set; }
    [NotMapped] // screen state
    public virtual bool IsSelected { get; set; }
    /// <summary>
    /// Defaults to Kinds.Sales, the zero value, until set.
    /// </summary>
    public virtual Kinds Kind { get; set; }
    public virtual LoyaltyPointVO LoyaltyPoint { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<OrderVO> Orders { get; set; }
    /// <summary>
    /// Stored apart from PaymentStatusDescrption, which is a plain string and is not derived from
    /// this enum.
    /// </summary>
    public virtual PaymentStatuses PaymentStatus { get; set; }
    public virtual string PaymentStatusDescrption { get; set; }
    [NotMapped] // screen state
    public virtual bool PostAnyway { get; set; }
    /// <summary>
    /// Defaults to InvoicePrintKinds.DeliveryInvoice, that enum's first member.
    /// </summary>
    public virtual InvoicePrintKinds PrintKind { get; set; }
    public virtual ProjectVO Project { get; set; }
    /// <summary>
    /// Three stored fields that no member of this class reads.
    /// </summary>
    public virtual string RSDNotificationId { get; set; }
    public virtual string RSDResponseMessage { get; set; }
    public virtual bool RSDToBePosted { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    [NotMapped] // filled by the screens, not stored
    public virtual IList<InvoiceItemVO> ReturnInvoiceItems { get; set; }
    /// <summary>
    /// A stored amount, not summed from ReturnInvoiceItems; it is what InvoiceVoucherAmountLeft
    /// subtracts.
    /// </summary>
    public virtual decimal ReturnTotalNet { get; set; }
    public virtual bool SettlementByRound { get; set; }
    /// <summary>
    /// A single ShippingAddress is kept apart from the ShippingAddresses list near the end, which
    /// is null until assigned.
    /// </summary>
    public virtual ContactVO ShippingAddress { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual StoreVO Store { get; set; }
    /// <summary>
    /// Total, TotalGross and TotalNetExcludingTax are stored figures with no formula linking them
    /// in this class.
    /// </summary>
    public virtual decimal Total { get; set; }
    public virtual decimal TotalGross { get; set; }
    public virtual decimal TotalNetExcludingTax { get; set; }
    [NotMapped] // inventory dashboard: the number of invoices of the row
    public virtual int TotalRecords { get; set; }
    /// <summary>
    /// Nullable; TypeDescrption turns it into text.
    /// </summary>
    public virtual InvoiceTypes? Type { get; set; }
    public virtual UserVO UserEdited { get; set; }
    public virtual UserVO UserHolding { get; set; }
    public virtual VoucherVO Voucher { get; set; }
    public virtual DiscountVO DiscountItem { get; set; }
    public virtual int GroupNumber { get; set; }
    public virtual bool HasSignature { get; set; }
    public virtual DateTime InvoiceTime { get; set; }
    /// <summary>
    /// Null until assigned, which is why InvoiceVoucherAmountPaid guards the Sum with ?. and ??.
    /// </summary>
    public virtual IList<InvoiceVoucherVO> InvoiceVouchers { get; set; }
    /// <summary>
    /// Plain stored text; unlike TypeDescrption, it is not computed from the enum.
    /// </summary>
    public virtual string KindDescrption { get; set; }
    /// <summary>
    /// Calls ToString on the nullable Type, which does not throw when Type is null, and for Cash
    /// may print cash instead, since the two share a value.
    /// </summary>
    public virtual string TypeDescrption => Type.ToString();
    /// <summary>
    /// Sums ItemProfit over InvoiceItems on each read; null or empty items give 0.
    /// </summary>
    public virtual decimal InvoiceProfit => InvoiceItems?.Sum(o => o.ItemProfit) ?? 0;
    /// <summary>
    /// Cost is quantity times cost price per item, summed: items of 2 at 5 and 3 at 4 give 10 + 12
    /// = 22, and null or empty items give 0.
    /// </summary>
    public virtual decimal InvoiceCostPrice => InvoiceItems?.Sum(o => o.Quantity * o.CostPrice) ?? 0;
    public virtual IList<ContactVO> ShippingAddresses { get; set; }
    /// <summary>
    /// Raw signature bytes; HasSignature is a separate flag and is not computed from whether this
    /// is null.
    /// </summary>
    public virtual byte[] Signature { get; set; }
}
