namespace Data.VO.Store;

/// <summary>The part of a voucher payment that settles one invoice line.</summary>
public class InvoiceItemVoucherVO : EntityBase
{
    public virtual InvoiceVoucherVO InvoiceVoucher { get; set; }
    public virtual InvoiceItemVO InvoiceItem { get; set; }
    public virtual decimal AmountPaid { get; set; }
    public virtual decimal AmountLeft { get; set; }
    public virtual string Note { get; set; }
    public virtual string Reference { get; set; }
}
