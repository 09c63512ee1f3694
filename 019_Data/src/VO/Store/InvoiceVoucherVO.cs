using Data.VO.Accounts;

namespace Data.VO.Store;

public class InvoiceVoucherVO : EntityBase
{
    public enum DateSearch
    {
        DueDate,
        InvoiceAndVoucher,
        InvoiceDate,
    }

    public virtual decimal AmountLeft { get; set; }
    public virtual decimal AmountPaid { get; set; }
    public virtual decimal AmountPrevious { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual IList<InvoiceItemVoucherVO> InvoiceItemVouchers { get; set; }
    public virtual bool PayAmountLeft { get; set; }
    public virtual VoucherVO Voucher { get; set; }
}
