/*
 * Records one closed cashier shift. It holds who ran and supervised it, the period from CashUpFrom
 * to CashUpTo, and counts and totals of invoices, returns, receipts and payments by payment kind.
 * It also holds the net cash expected and the amount counted. The shortage and surplus are not
 * fields; they are worked out from CashNetTotal and AmountReceived on each read. The invoice and
 * voucher lists are outside the mapping and stay null until something fills them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;

namespace Data.VO.Accounts.Cashup;

/// <summary>A cashier's shift close: the cash the sales and vouchers should have left, and what was counted.</summary>
public class CashUpVO : EntityBase
{
    public virtual int Number { get; set; }
    public virtual CashUpPropertyVO CashUpProperty { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual UserVO Cashier { get; set; }
    public virtual UserVO Supervisor { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual DateTime CashUpFrom { get; set; }
    public virtual DateTime CashUpTo { get; set; }

    // The shift's figures by payment kind, worked out when the cash-up is made.
    public virtual int CashInvoiceCount { get; set; }
    public virtual int CardInvoiceCount { get; set; }
    public virtual int CreditInvoiceCount { get; set; }
    public virtual int MultiInvoiceCount { get; set; }
    public virtual int InvoicesCount { get; set; }
    public virtual int ReturnInvoicesCount { get; set; }
    public virtual int ReturnCashCount { get; set; }
    public virtual int ReturnCreditCount { get; set; }
    public virtual int ReturnOrderCount { get; set; }
    public virtual int ReturnWithoutVoucherCount { get; set; }
    public virtual int ReceiptCashCount { get; set; }
    public virtual int ReceiptChequeCount { get; set; }
    public virtual int ReceiptPDCCount { get; set; }
    public virtual int ReceiptSummaryCount { get; set; }
    public virtual int PaymentCashCount { get; set; }
    public virtual int PaymentChequeCount { get; set; }
    public virtual int PaymentPDCCount { get; set; }
    public virtual int PaymentSummaryCount { get; set; }
    public virtual decimal SalesTotal { get; set; }
    public virtual decimal SalesDiscount { get; set; }
    public virtual decimal CashTotal { get; set; }
    public virtual decimal CardTotal { get; set; }
    public virtual decimal CreditTotal { get; set; }
    public virtual decimal MultiCashTotal { get; set; }
    public virtual decimal MultiCardTotal { get; set; }
    public virtual decimal InvoicesCashTotal { get; set; }
    public virtual decimal InvoicesCardTotal { get; set; }
    public virtual decimal ReturnInvoicesTotal { get; set; }
    public virtual decimal ReturnCashTotal { get; set; }
    public virtual decimal ReturnCreditTotal { get; set; }
    public virtual decimal ReturnOrderTotal { get; set; }
    public virtual decimal ReturnWithoutVoucherTotal { get; set; }
    public virtual decimal ReceiptCashTotal { get; set; }
    public virtual decimal ReceiptChequeTotal { get; set; }
    public virtual decimal ReceiptPDCTotal { get; set; }
    public virtual decimal ReceiptSummaryTotal { get; set; }
    public virtual decimal PaymentCashTotal { get; set; }
    public virtual decimal PaymentChequeTotal { get; set; }
    public virtual decimal PaymentPDCTotal { get; set; }
    public virtual decimal PaymentSummaryTotal { get; set; }
    /// <summary>
    /// These three carry the same roles as the like-named account fields of CashUpPropertyVO, held
    /// here on the cash-up itself.
    /// </summary>
    public virtual AccountVO AccountCash { get; set; }
    public virtual AccountVO AccountShortage { get; set; }
    public virtual AccountVO AccountSurplus { get; set; }
    /// <summary>
    /// The cash the shift should hold; it is set against AmountReceived below, and both the
    /// shortage and the surplus come from that pair.
    /// </summary>
    public virtual decimal CashNetTotal { get; set; }
    public virtual decimal AmountReceived { get; set; }

    /// <summary>
    /// At most one of the two is above zero, and both are zero when the amounts match. Example:
    /// CashNetTotal 500 and AmountReceived 450 give a shortage of 50 and a surplus of 0. Receiving
    /// 520 instead gives a surplus of 20 and a shortage of 0.
    /// </summary>
    public virtual decimal AmountShortage => Math.Max(CashNetTotal - AmountReceived, 0);
    public virtual decimal AmountSurplus => Math.Max(AmountReceived - CashNetTotal, 0);

    // The shift's movements, loaded by query for the screen.
    [NotMapped]
    public virtual IList<InvoiceVO> Invoices { get; set; }
    /// <summary>
    /// Like Invoices above, this has no initializer, so both lists are null on any cash-up not
    /// loaded with its movements; check before iterating.
    /// </summary>
    [NotMapped]
    public virtual IList<VoucherVO> Vouchers { get; set; }
}
