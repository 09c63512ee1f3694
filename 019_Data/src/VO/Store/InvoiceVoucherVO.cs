using Data.VO.Accounts;
using Data.VO.Resources;

namespace Data.VO.Store;

public class InvoiceVoucherVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum DateSearch
    {
        [DescriptionResourceKey(nameof(EnumCaptions.DueDate))]
        DueDate,
        [DescriptionResourceKey(nameof(EnumCaptions.InvoiceAndVoucher))]
        InvoiceAndVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.InvoiceDate))]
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
