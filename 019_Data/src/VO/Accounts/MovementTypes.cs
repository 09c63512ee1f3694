using Data.VO.Store;

namespace Data.VO.Accounts;

/// <summary>
/// What a ledger or transaction line came from. The invoice movements take the values of
/// InvoiceVO.Kinds, because the ledger and search screens cast them to that enum; the others
/// are numbered from 1000 so that they never meet an invoice kind.
/// </summary>
public enum MovementTypes
{
    Sale = InvoiceVO.Kinds.Sale,
    SaleReturn = InvoiceVO.Kinds.SaleReturn,
    Purchase = InvoiceVO.Kinds.Purchase,
    PurchaseReturn = InvoiceVO.Kinds.PurchaseReturn,
    OpeningInventory = InvoiceVO.Kinds.ItemOpeningBalance,
    Inventory = InvoiceVO.Kinds.Inventory,
    PointOfSale = InvoiceVO.Kinds.Point_of_sale,
    SalsesInvoice = Sale,
    SaleNoTax = Sale,
    ISSales = Sale,
    ReturnSale = SaleReturn,
    SalsesReturn = SaleReturn,
    ISReturnSales = SaleReturn,
    PurchaseInvoice = Purchase,
    PurchaseNoTax = Purchase,
    ISPurchase = Purchase,
    ReturnPurchase = PurchaseReturn,
    ISReturnPurchase = PurchaseReturn,
    EntryVoucher = 1000,
    EntryVoucherPOS,
    BalanceEqulization,
    SaleOrder,
    PurchaseOrder,
    Voucher,
    Receipt,
    Payment,
    Entry,
    CashPayment,
    ChequePayment,
    ConversionVoucher,
    VoucherExchange,
    VoucherNormal,
    ClearanceOne,
    ClearanceTwo,
    PostDatedCheque,
    Opening,
    Closing,
    OpeningCost,
    ExcuteOrder,
    StoreMovement,
    AgingLine,
    AgingAccount,
    ISOrder = SaleOrder,
    JMEntryVouchers = Entry,
    JMReceiptVouchers = Receipt,
    JMPaymentVouchers = Payment,
    CashReceiptVoucher = Receipt,
    PaymentVoucher = Payment
}
