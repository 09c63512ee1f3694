/*
 * Holds one cheque written against a voucher: its number, date, bank, amount, how much of it has
 * been paid, and a status from ChequeStatuses. AmountLeft and ChequeStatusDescription are worked
 * out on every read and store nothing. Vouchers ties the cheque to the vouchers raised when its
 * status changed, and starts as an empty list.
 */
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.Accounts;

public class VoucherChequeVO : EntityBase
{
    /// <summary>
    /// Members are numbered by position, Pending 0 up to Rejected 4, so inserting or reordering one
    /// changes the numbers behind the rest; an unset status is Pending.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ChequeStatuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Pending))]
        Pending,
        [DescriptionResourceKey(nameof(EnumCaptions.Issued))]
        Issued,
        [DescriptionResourceKey(nameof(EnumCaptions.Collected))]
        Collected,
        [DescriptionResourceKey(nameof(EnumCaptions.ForTransfer))]
        ForTransfer,
        [DescriptionResourceKey(nameof(EnumCaptions.Rejected))]
        Rejected
    }

    public virtual VoucherVO VoucherMain { get; set; }
    public virtual int ChequeNumber { get; set; }
    public virtual DateTime ChequeDate { get; set; }
    public virtual BankVO Bank { get; set; }
    public virtual decimal LocalAmount { get; set; }
    public virtual decimal AmountPaid { get; set; }
    public virtual ChequeStatuses chequeStatus { get; set; }
    /// <summary>
    /// Subtracts on each read and is never stored: a cheque of 1000 with 400 paid gives 600, and
    /// the result turns negative if AmountPaid exceeds LocalAmount.
    /// </summary>
    public virtual decimal AmountLeft => LocalAmount - AmountPaid;
    /// <summary>
    /// Returns the member name, such as "ForTransfer", not the caption that the resource attribute
    /// points to.
    /// </summary>
    public virtual string ChequeStatusDescription => chequeStatus.ToString();
    public virtual TemplateVO Classification { get; set; }
    public virtual string Note { get; set; }
    public virtual bool IsDeleted { get; set; }

    /// <summary>Vouchers made when the cheque changed status (collection, rejection, transfer).</summary>
    public virtual IList<VoucherVO> Vouchers { get; set; } = new List<VoucherVO>();
}
