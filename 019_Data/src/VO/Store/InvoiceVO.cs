using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Construction;

namespace Data.VO.Store;

public class InvoiceVO : EntityBase
{
    public enum AccountTypes
    {
        Sales,
        Purchases,
    }

    public enum CashTypes
    {
        IsCash,
    }

    public enum Categories
    {
        None,
        DineIn,
        TakeAway,
        Delivery,
    }

    public enum InvoiceTypes
    {
        AdditionAjustment,
        Cash,
        CashPOS,
        CashPOSEdit,
        Consumption,
        Credit,
        CreditCard,
        Customer,
        DeductionAjustment,
        DeliveryInvoice,
        Invoice_Returns,
        ItemOpeningBalance,
        Multipaymnet,
        Normal,
        OpenningBalance,
        Order,
        Outgoing,
        PrepareToPurchase,
        PrepareToSale,
        ProFormaPurchase,
        ProFormaSales,
        PurchaseOrder,
        Purchase_Order,
        Purchase_Order_Return,
        Purchases,
        RentCash,
        RetailSale,
        Return,
        ReturnSale,
        SaleConsumptionClub,
        SalesIn,
        SalesOrder,
        SalesOut,
        StockAdjustment,
        Stock_Opening,
        Store,
        Tolerance,
        Voucher,
        cash = Cash,
    }

    public enum Kinds
    {
        Sales,
        SalesReturn,
        Purchases,
        PurchaseReturn,
        DeliveryNote,
        GoodsReceiptNote,
        POS,
        All,
        Base,
        CustomerReturn,
        Damaged,
        Direct,
        ENTRY,
        HIRING_RETURN,
        In,
        InReturn,
        Inventory,
        Invoice,
        ItemOpeningBalance,
        KitchenRequests,
        ManufacturingProperty,
        MaterialReturn,
        NONE,
        Normal,
        OpeningBalance,
        Ordering,
        Orders,
        Out,
        OutReturn,
        PDT,
        PurchaseGoodsWithPrices,
        PurchaseRequest,
        RENT_RETURN,
        ReceivablesMemo,
        Restaurant,
        Return,
        Returned,
        STOCK_TRANSFER,
        SalesDeliveryNote,
        SalesOrder,
        SalesRequest,
        ScrabInventory,
        Service,
        Special,
        Standard,
        StockEntry,
        Transfer,
        _Stock,
        آجل,
        مقبوضات,
        نقدي,

        // Other spellings used by the screens for the same kinds
        Invoice_Sales = Sales,
        SALES = Sales,
        Sale = Sales,
        SalesInvoice = Sales,
        Sell = Sales,
        مبيعات = Sales,
        ReturnSale = SalesReturn,
        ReturnSales = SalesReturn,
        Return_Sales = SalesReturn,
        SALES_RETURN = SalesReturn,
        SaleReturn = SalesReturn,
        SalesReturned = SalesReturn,
        SalesReturns = SalesReturn,
        SellReturn = SalesReturn,
        Buy = Purchases,
        BuyInvoice = Purchases,
        Purchase = Purchases,
        PurchaseInvoice = Purchases,
        مشتريات = Purchases,
        BuyReturn = PurchaseReturn,
        PURCHASES_RETURN = PurchaseReturn,
        PURCHASE_RETURN = PurchaseReturn,
        PuechaesReturned = PurchaseReturn,
        PurchaseReturns = PurchaseReturn,
        PurchasesReturns = PurchaseReturn,
        ReturnPurchase = PurchaseReturn,
        ReturnPurchases = PurchaseReturn,
        Return_Purchase = PurchaseReturn,
        DeliveryNotes = DeliveryNote,
        Point_of_sale = POS,
        Pos = POS,
    }

    public enum MovementFilters
    {
        All,
        In,
        Out,
    }

    public enum PaymentStatusReport
    {
        Paid,
        Partial,
        NotPaid,
    }

    public enum PaymentStatuses
    {
        None,
        Complete,
        Paid,
        Partial,
    }

    public enum ReturnInvoiceViews
    {
        All,
        WithoutReturns,
        ReturnsOnly,
    }

    public virtual AccountVO Account { get; set; }
    public virtual AccountVO AccountAdvance { get; set; }
    public virtual AccountVO AccountCardDebit { get; set; }
    public virtual AccountVO AccountCredit { get; set; }
    public virtual AccountVO AccountDebit { get; set; }
    public virtual AccountVO AccountDiscount { get; set; }
    public virtual AccountVO AccountRetention { get; set; }
    public virtual decimal AmountCardPaid { get; set; }
    public virtual decimal AmountCreditPaid { get; set; }
    public virtual string ApprovalCode { get; set; }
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
    public virtual decimal ContractingAdvance { get; set; }
    public virtual decimal ContractingAdvancePercentage { get; set; }
    /// <summary>The contract value of the invoice: its net total.</summary>
    public virtual decimal ContractingAmount => InvoiceTotalNet;
    /// <summary>What is left to pay once retention, advance and their VAT are deducted.</summary>
    public virtual decimal ContractingNet => ContractingAmount - ContractingRetention - ContractingAdvance - ContractingVatAmount;
    public virtual decimal ContractingRetention { get; set; }
    public virtual decimal ContractingRetentionPercentage { get; set; }
    public virtual TaxVO ContractingVat { get; set; }
    public virtual decimal ContractingVatAmount { get; set; }
    public virtual decimal ContractingVatPercentage { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual bool CostCentersIgnore { get; set; }
    public virtual string CreditCardNumber { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual decimal CurrencyEquivalent { get; set; } = 1;
    public virtual decimal CustomerCashChange { get; set; }
    public virtual decimal CustomerCashTaken { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual DateTime Date { get; set; }
    public virtual string DeletedReason { get; set; }
    public virtual IList<InvoiceVO> DeliveryNotes { get; set; } = new List<InvoiceVO>();
    public virtual decimal Discount { get; set; }
    public virtual UserVO DiscountAuthorisedUser { get; set; }
    public virtual decimal DiscountedMoney { get; set; }
    public virtual string Document { get; set; }
    public virtual DateTime? DueDate { get; set; }
    public virtual IList<FileVO> Files { get; set; }
    public virtual UserVO FollowUp { get; set; }
    public virtual IList<FollowupVO> Followups { get; set; }
    public virtual IList<InvoiceVO> GoodsReceiptNote { get; set; } = new List<InvoiceVO>();
    public virtual InvoiceVO GoodsReceiptNoteInvoiceSource { get; set; }
    public virtual IList<InstallmentVO> InstallmentList { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual DateTime InvoiceDate { get; set; }
    public virtual IList<InvoiceItemVO> InvoiceItems { get; set; } = new List<InvoiceItemVO>();
    [NotMapped] // filled by the screens, not stored
    public virtual IList<InvoiceItemVO> InvoiceItemsList { get; set; }
    public virtual bool InvoiceOnHold { get; set; }
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    public virtual decimal InvoiceTaxTotal { get; set; }
    public virtual decimal InvoiceTotal { get; set; }
    public virtual decimal InvoiceTotalNet { get; set; }
    /// <summary>What is still due: net total less the payments and the returns.</summary>
    public virtual decimal InvoiceVoucherAmountLeft => InvoiceTotalNet - InvoiceVoucherAmountPaid - ReturnTotalNet;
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
    public virtual Kinds Kind { get; set; }
    public virtual LoyaltyPointVO LoyaltyPoint { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<OrderVO> Orders { get; set; }
    public virtual PaymentStatuses PaymentStatus { get; set; }
    public virtual string PaymentStatusDescrption { get; set; }
    [NotMapped] // screen state
    public virtual bool PostAnyway { get; set; }
    public virtual InvoicePrintKinds PrintKind { get; set; }
    public virtual ProjectVO Project { get; set; }
    public virtual string RSDNotificationId { get; set; }
    public virtual string RSDResponseMessage { get; set; }
    public virtual bool RSDToBePosted { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    [NotMapped] // filled by the screens, not stored
    public virtual IList<InvoiceItemVO> ReturnInvoiceItems { get; set; }
    public virtual decimal ReturnTotalNet { get; set; }
    public virtual bool SettlementByRound { get; set; }
    public virtual ContactVO ShippingAddress { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual decimal Total { get; set; }
    public virtual decimal TotalGross { get; set; }
    public virtual decimal TotalNetExcludingTax { get; set; }
    public virtual InvoiceTypes Type { get; set; }
    public virtual UserVO UserEdited { get; set; }
    public virtual UserVO UserHolding { get; set; }
    public virtual VoucherVO Voucher { get; set; }
    public virtual DiscountVO DiscountItem { get; set; }
    public virtual int GroupNumber { get; set; }
    public virtual bool HasSignature { get; set; }
    public virtual DateTime InvoiceTime { get; set; }
    public virtual IList<InvoiceVoucherVO> InvoiceVouchers { get; set; }
    public virtual string KindDescrption { get; set; }
    public virtual string TypeDescrption => Type.ToString();
    public virtual decimal InvoiceProfit => InvoiceItems?.Sum(o => o.ItemProfit) ?? 0;
    public virtual decimal InvoiceCostPrice => InvoiceItems?.Sum(o => o.Quantity * o.CostPrice) ?? 0;
    public virtual IList<ContactVO> ShippingAddresses { get; set; }
    public virtual byte[] Signature { get; set; }
}
