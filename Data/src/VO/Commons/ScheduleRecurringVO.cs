/*
 * A repeating schedule of one Kind (one time, weekly, monthly or yearly), linked to an
 * amortization, a fixed asset, an entry voucher, a bank and a currency. It holds the
 * RecurringTaskVO occurrences made from it, in a list that starts empty. The weekday flags,
 * MonthlyStartType with MonthlyOnDay, and YearlyOnDate are separate fields, each read beside Kind.
 * Every, OccurrenceNumber and StartDate bound the series.
 */
using Data.VO.Accounts;
using Data.VO.FixedAsset;
using Data.VO.Resources;

namespace Data.VO.Commons;

public class ScheduleRecurringVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.OneTime))]
        OneTime,
        [DescriptionResourceKey(nameof(EnumCaptions.Weekly))]
        Weekly,
        [DescriptionResourceKey(nameof(EnumCaptions.Monthly))]
        Monthly,
        [DescriptionResourceKey(nameof(EnumCaptions.Yearly))]
        Yarly,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum MonthlyStartTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.DayOfMonth))]
        DayOfMonth,
        [DescriptionResourceKey(nameof(EnumCaptions.LastDayOfMonth))]
        LastDayOfMonth,
    }

    public virtual AmortizationVO Amortization { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual BankVO Bank { get; set; }
    public virtual string ChequeNumber { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual VoucherVO EntryVoucher { get; set; }
    /// <summary>
    /// Every and OccurrenceNumber are shorts, so each is limited to 32767.
    /// </summary>
    public virtual short Every { get; set; }
    public virtual FixedAssetVO FixedAsset { get; set; }
    /// <summary>
    /// There is no range check here, so values outside 1 to 31 are not rejected by this class.
    /// </summary>
    public virtual short MonthlyOnDay { get; set; }
    public virtual short OccurrenceNumber { get; set; }
    public virtual DateTime StartDate { get; set; }
    public virtual DateTime YearlyOnDate { get; set; }
    /// <summary>
    /// Seven independent weekday flags; nothing here stops them all being false.
    /// </summary>
    public virtual bool Friday { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual bool Monday { get; set; }
    public virtual MonthlyStartTypes MonthlyStartType { get; set; }
    public virtual IList<RecurringTaskVO> RecurringTasks { get; set; } = new List<RecurringTaskVO>();
    public virtual bool Saturday { get; set; }
    public virtual bool Sunday { get; set; }
    public virtual bool Thursday { get; set; }
    public virtual bool Tuesday { get; set; }
    public virtual bool Wednesday { get; set; }
}
