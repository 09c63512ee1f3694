/*
 * Stores leasing options: the default lease type and whether it is locked, how lease days are
 * counted, and where cost centers come from. It also covers how unearned rent is recognised and
 * distributed, and the voucher, invoice, order and request properties. Settlement options consist
 * of a threshold amount and an account.
 */
using Data.VO.Accounts;
using Data.VO.RealEstate;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Settings;

public class RealEstateSettingVO : EntityBase
{
    /// <summary>Where a lease takes its cost center from.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CostCenterCalculatings
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.OnUnit))]
        OnUnit,
        [DescriptionResourceKey(nameof(EnumCaptions.Complex))]
        Complex
    }

    /// <summary>
    /// Members take values 0 and 1, so Inclusive is the default until set.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum DaysCalculationTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Inclusive))]
        Inclusive,
        [DescriptionResourceKey(nameof(EnumCaptions.Exclusive))]
        Exclusive
    }

    /// <summary>When rent received in advance is moved to revenue.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum UnearnedRevenueKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Daily))]
        Daily,
        [DescriptionResourceKey(nameof(EnumCaptions.Monthly))]
        Monthly,
        [DescriptionResourceKey(nameof(EnumCaptions.Yearly))]
        Yearly
    }

    public virtual LeaseVO.LeaseTypes DefaultLeaseType { get; set; }
    public virtual bool LockLeaseType { get; set; }
    public virtual DaysCalculationTypes DaysCalculationType { get; set; }
    public virtual CostCenterCalculatings CostCenterCalculating { get; set; }
    public virtual UnearnedRevenueKinds UnearnedRevenueKind { get; set; }
    public virtual bool DistributeUnearnedRevenue { get; set; }
    public virtual bool DistributeManagementRevenue { get; set; }
    public virtual bool MonthEndUnearnedRecognition { get; set; }
    /// <summary>
    /// Three separate VoucherPropertiesVO fields are kept: one general, one for entry vouchers and
    /// one for entry vouchers at checkout.
    /// </summary>
    public virtual VoucherPropertiesVO VoucherProperty { get; set; }
    public virtual VoucherPropertiesVO EntryVoucherProperty { get; set; }
    public virtual VoucherPropertiesVO EntryVoucherPropertyCheckOut { get; set; }
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    /// <summary>
    /// Order and request properties share the OrderPropertiesVO type but are stored as separate
    /// references.
    /// </summary>
    public virtual OrderPropertiesVO OrderProperty { get; set; }
    public virtual OrderPropertiesVO RequestProperty { get; set; }
    public virtual decimal CheckoutAdjustment { get; set; }
    public virtual bool EnableSettlement { get; set; }
    /// <summary>
    /// EnableSettlement, SettlementLessThan and SettlementAccount are stored independently; nothing
    /// here requires an account when settlement is enabled.
    /// </summary>
    public virtual decimal SettlementLessThan { get; set; }
    public virtual AccountVO SettlementAccount { get; set; }
}
