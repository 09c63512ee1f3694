/*
 * Stores customer and supplier options: per-party accounts, aggregation switches, automatic credit
 * limits and the response when one is reached, phone rules, aging periods and list display
 * options.
 */
using Data.VO.Commons;

namespace Data.VO.Settings;

public class CustomerSupplierSettingVO : EntityBase
{
    public virtual bool AccountForeachCustomer { get; set; }
    public virtual bool AccountForeachSupplier { get; set; }
    public virtual bool AggregationAccounts { get; set; }
    public virtual bool AggregationEntryVouchers { get; set; }
    /// <summary>
    /// Each automatic credit-limit flag has its own amount, for customers and suppliers separately,
    /// and the class stores flag and amount independently.
    /// </summary>
    public virtual bool CustomerAutoCreditLimit { get; set; }
    public virtual decimal CustomerAutoCreditLimitAmount { get; set; }
    public virtual bool SupplierAutoCreditLimit { get; set; }
    public virtual decimal SupplierAutoCreditLimitAmount { get; set; }
    public virtual bool CreditLimitShowMessage { get; set; }
    public virtual bool CreditLimitStopTransaction { get; set; }
    public virtual decimal CustomerShowLimit { get; set; }
    public virtual decimal SupplierShowLimit { get; set; }
    public virtual bool IsCellPhoneMandatory { get; set; }
    public virtual bool IsCellPhoneUnique { get; set; }
    public virtual bool EnableAging { get; set; }
    /// <summary>
    /// PeriodCount and PeriodDays are plain integers with no range check here.
    /// </summary>
    public virtual int PeriodCount { get; set; }
    public virtual int PeriodDays { get; set; }
    public virtual bool GroupByDate { get; set; }
    public virtual CommonVO.ToggleOption FetchAll { get; set; }
    public virtual CommonVO.ToggleOption ShowBalance { get; set; }
    public virtual bool ShowParent { get; set; }
    public virtual decimal RefreshInterval { get; set; }
}
