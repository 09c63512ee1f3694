/*
 * Records a student's enrollment with guardian, invoice, conditions, bus subscription and payment
 * vouchers, and derives payment totals and counts from the voucher list.
 */
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.School;

public class EnrollmentManagementVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum BusSubscriptions
    {
        /// <summary>
        /// Named Null but captioned None; as value 0 it is the BusSubscription of a new instance.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        Null,
        [DescriptionResourceKey(nameof(EnumCaptions.OneWayDisplacement))]
        OneWayDisplacement,
        [DescriptionResourceKey(nameof(EnumCaptions.RoundTrip))]
        RoundTrip,
        [DescriptionResourceKey(nameof(EnumCaptions.Replacement))]
        Replacement,
    }

    public virtual BusVO Bus { get; set; }
    public virtual BusSubscriptions BusSubscription { get; set; }
    public virtual string BusSubscriptionDescription => BusSubscription.ToString();
    public virtual string Code { get; set; }
    public virtual IList<ConditionVO> Conditions { get; set; } = new List<ConditionVO>();
    public virtual RepresentativeVO Guardian { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual int PaymentChequeCount { get; set; }
    /// <summary>
    /// Adds the cash count derived from Vouchers to the stored PaymentChequeCount; with two cash
    /// vouchers and PaymentChequeCount 1 it returns "3".
    /// </summary>
    public virtual string PaymentTotalCount => (PaymentCashCount + PaymentChequeCount).ToString();
    public virtual CustomerSupplierVO Student { get; set; }
    public virtual decimal CashTotal => Vouchers.Where(o => o.VoucherType == VoucherVO.VoucherTypes.Cash).Sum(o => o.LocalTotal);
    /// <summary>
    /// Counts every voucher that is not Cash, whatever its type; with cash vouchers of 100 and 50
    /// and one cheque of 300, CashTotal is 150, ChequeTotal 300 and PaymentTotal 450.
    /// </summary>
    public virtual decimal ChequeTotal => Vouchers.Where(o => o.VoucherType != VoucherVO.VoucherTypes.Cash).Sum(o => o.LocalTotal);
    public virtual int PaymentCashCount => Vouchers.Count(o => o.VoucherType == VoucherVO.VoucherTypes.Cash);
    public virtual decimal PaymentTotal => CashTotal + ChequeTotal;
    public virtual int StudentNumber => Student?.Number ?? 0;
    public virtual IList<VoucherVO> Vouchers { get; set; } = new List<VoucherVO>();
}
