/*
 * Lists the movement kinds a ledger or transaction line can come from, each alias sharing its
 * value and caption key with the member it equals. The first block borrows its numbers from
 * InvoiceVO.Kinds. The second counts up from 1000.
 */
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Accounts;

/// <summary>
/// What a ledger or transaction line came from. The invoice movements take the values of
/// InvoiceVO.Kinds, because the ledger and search screens cast them to that enum; the others
/// are numbered from 1000 so that they never meet an invoice kind.
/// </summary>
[DescriptionResourceClass(typeof(EnumCaptions))]
public enum MovementTypes
{
    /// <summary>
    /// Each value here is whatever InvoiceVO.Kinds holds for the named kind, so renumbering that
    /// enum renumbers these too. OpeningInventory takes ItemOpeningBalance and PointOfSale takes
    /// Point_of_sale.
    /// </summary>
    [DescriptionResourceKey(nameof(EnumCaptions.Sale))]
    Sale = InvoiceVO.Kinds.Sale,
    [DescriptionResourceKey(nameof(EnumCaptions.SaleReturn))]
    SaleReturn = InvoiceVO.Kinds.SaleReturn,
    [DescriptionResourceKey(nameof(EnumCaptions.Purchase))]
    Purchase = InvoiceVO.Kinds.Purchase,
    [DescriptionResourceKey(nameof(EnumCaptions.PurchaseReturn))]
    PurchaseReturn = InvoiceVO.Kinds.PurchaseReturn,
    [DescriptionResourceKey(nameof(EnumCaptions.OpeningInventory))]
    OpeningInventory = InvoiceVO.Kinds.ItemOpeningBalance,
    [DescriptionResourceKey(nameof(EnumCaptions.Inventory))]
    Inventory = InvoiceVO.Kinds.Inventory,
    [DescriptionResourceKey(nameof(EnumCaptions.PointOfSale))]
    PointOfSale = InvoiceVO.Kinds.Point_of_sale,
    /// <summary>
    /// Aliases get no number of their own: an equality test on SaleNoTax matches every Sale line. A
    /// switch cannot list an alias beside the member it equals, because the case labels would
    /// repeat.
    /// </summary>
    [AliasCaption(nameof(EnumCaptions.Sale))]
    SalsesInvoice = Sale,
    [AliasCaption(nameof(EnumCaptions.Sale))]
    SaleNoTax = Sale,
    [AliasCaption(nameof(EnumCaptions.Sale))]
    ISSales = Sale,
    [AliasCaption(nameof(EnumCaptions.SaleReturn))]
    ReturnSale = SaleReturn,
    [AliasCaption(nameof(EnumCaptions.SaleReturn))]
    SalsesReturn = SaleReturn,
    [AliasCaption(nameof(EnumCaptions.SaleReturn))]
    ISReturnSales = SaleReturn,
    [AliasCaption(nameof(EnumCaptions.Purchase))]
    PurchaseInvoice = Purchase,
    [AliasCaption(nameof(EnumCaptions.Purchase))]
    PurchaseNoTax = Purchase,
    [AliasCaption(nameof(EnumCaptions.Purchase))]
    ISPurchase = Purchase,
    [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
    ReturnPurchase = PurchaseReturn,
    [AliasCaption(nameof(EnumCaptions.PurchaseReturn))]
    ISReturnPurchase = PurchaseReturn,
    /// <summary>
    /// Members after this one count up by one: EntryVoucherPOS is 1001, SaleOrder 1003, Receipt
    /// 1006, Payment 1007, Entry 1008 and AgingAccount 1023. Inserting a member inside the block
    /// shifts every later value, so any number already saved or compared would then name a
    /// different movement. New members belong after AgingAccount.
    /// </summary>
    [DescriptionResourceKey(nameof(EnumCaptions.EntryVoucher))]
    EntryVoucher = 1000,
    [DescriptionResourceKey(nameof(EnumCaptions.EntryVoucherPOS))]
    EntryVoucherPOS,
    [DescriptionResourceKey(nameof(EnumCaptions.BalanceEqualization))]
    BalanceEqulization,
    [DescriptionResourceKey(nameof(EnumCaptions.SaleOrder))]
    SaleOrder,
    [DescriptionResourceKey(nameof(EnumCaptions.PurchaseOrder))]
    PurchaseOrder,
    [DescriptionResourceKey(nameof(EnumCaptions.Voucher))]
    Voucher,
    [DescriptionResourceKey(nameof(EnumCaptions.Receipt))]
    Receipt,
    [DescriptionResourceKey(nameof(EnumCaptions.Payment))]
    Payment,
    [DescriptionResourceKey(nameof(EnumCaptions.Entry))]
    Entry,
    [DescriptionResourceKey(nameof(EnumCaptions.CashPayment))]
    CashPayment,
    [DescriptionResourceKey(nameof(EnumCaptions.ChequePayment))]
    ChequePayment,
    [DescriptionResourceKey(nameof(EnumCaptions.ConversionVoucher))]
    ConversionVoucher,
    [DescriptionResourceKey(nameof(EnumCaptions.VoucherExchange))]
    VoucherExchange,
    [DescriptionResourceKey(nameof(EnumCaptions.VoucherNormal))]
    VoucherNormal,
    [DescriptionResourceKey(nameof(EnumCaptions.ClearanceOne))]
    ClearanceOne,
    [DescriptionResourceKey(nameof(EnumCaptions.ClearanceTwo))]
    ClearanceTwo,
    [DescriptionResourceKey(nameof(EnumCaptions.PostDatedCheque))]
    PostDatedCheque,
    [DescriptionResourceKey(nameof(EnumCaptions.Opening))]
    Opening,
    [DescriptionResourceKey(nameof(EnumCaptions.Closing))]
    Closing,
    [DescriptionResourceKey(nameof(EnumCaptions.OpeningCost))]
    OpeningCost,
    [DescriptionResourceKey(nameof(EnumCaptions.ExecuteOrder))]
    ExcuteOrder,
    [DescriptionResourceKey(nameof(EnumCaptions.StoreMovement))]
    StoreMovement,
    [DescriptionResourceKey(nameof(EnumCaptions.AgingLine))]
    AgingLine,
    [DescriptionResourceKey(nameof(EnumCaptions.AgingAccount))]
    AgingAccount,
    /// <summary>
    /// CashReceiptVoucher and JMReceiptVouchers both equal Receipt (1006), PaymentVoucher and
    /// JMPaymentVouchers both equal Payment (1007), and ISOrder equals SaleOrder (1003).
    /// </summary>
    [AliasCaption(nameof(EnumCaptions.SaleOrder))]
    ISOrder = SaleOrder,
    [AliasCaption(nameof(EnumCaptions.Entry))]
    JMEntryVouchers = Entry,
    [AliasCaption(nameof(EnumCaptions.Receipt))]
    JMReceiptVouchers = Receipt,
    [AliasCaption(nameof(EnumCaptions.Payment))]
    JMPaymentVouchers = Payment,
    [AliasCaption(nameof(EnumCaptions.Receipt))]
    CashReceiptVoucher = Receipt,
    [AliasCaption(nameof(EnumCaptions.Payment))]
    PaymentVoucher = Payment
}
