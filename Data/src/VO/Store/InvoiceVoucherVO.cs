/*
 * Links one invoice to one voucher and records how much of the invoice that voucher settles.
 * AmountPrevious, AmountPaid and AmountLeft hold the settled and remaining sums, and
 * InvoiceItemVouchers carries the per-item links. Three unmapped values are filled only for aging
 * output, and DateSearch chooses which date a search uses.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Resources;

namespace Data.VO.Store;

public class InvoiceVoucherVO : EntityBase
{
    /// <summary>
    /// Declaration order fixes the values: DueDate is 0, InvoiceAndVoucher 1 and InvoiceDate 2.
    /// </summary>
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
    [NotMapped] // aging report: what is still owed
    public virtual decimal BalancePeriod { get; set; }
    [NotMapped] // aging report: the age period's caption, e.g. "30 - 60"
    public virtual string DurationPeriod { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    /// <summary>
    /// Not initialised, so the list is null until it is assigned or loaded.
    /// </summary>
    public virtual IList<InvoiceItemVoucherVO> InvoiceItemVouchers { get; set; }
    public virtual bool PayAmountLeft { get; set; }
    [NotMapped] // aging report: the age period's number, 0 for the newest
    public virtual int PeriodOrder { get; set; }
    public virtual VoucherVO Voucher { get; set; }
}
