using Data.VO.Commons;

namespace Data.VO.Accounts;

public class VoucherChequeVO : EntityBase
{
    public enum ChequeStatuses
    {
        Pending,
        Issued,
        Collected,
        ForTransfer,
        Rejected
    }

    public virtual VoucherVO VoucherMain { get; set; }
    public virtual int ChequeNumber { get; set; }
    public virtual DateTime ChequeDate { get; set; }
    public virtual BankVO Bank { get; set; }
    public virtual decimal LocalAmount { get; set; }
    public virtual decimal AmountPaid { get; set; }
    public virtual ChequeStatuses chequeStatus { get; set; }
    public virtual TemplateVO Classification { get; set; }
    public virtual string Note { get; set; }
    public virtual bool IsDeleted { get; set; }

    /// <summary>Vouchers made when the cheque changed status (collection, rejection, transfer).</summary>
    public virtual IList<VoucherVO> Vouchers { get; set; } = new List<VoucherVO>();
}
