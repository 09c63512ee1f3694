/*
 * Models a lease whose money figures are computed from stored amounts. The contract side runs from
 * RentalValue through discount, insurance and fees to FinalTotalIncludingTax and the balances
 * against payments. The check-out side prices the days actually stayed plus extra charges. Each
 * read recalculates from the stored fields, and DaysLeft also depends on today's date. Tax amounts
 * are stored values, not derived from the percentages here, and the lease's units, invoices,
 * orders, fees, vouchers and files sit in lists that start empty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Resources;
using Data.VO.Settings;
using Data.VO.Store;

namespace Data.VO.RealEstate;

public class LeaseVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum DateSearch
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Started))]
        Started,
        [DescriptionResourceKey(nameof(EnumCaptions.Ended))]
        Ended,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.MainLease))]
        MainLease,
        [DescriptionResourceKey(nameof(EnumCaptions.CheckIn))]
        CheckIn,
        [DescriptionResourceKey(nameof(EnumCaptions.CheckOut))]
        CheckOut,
        [DescriptionResourceKey(nameof(EnumCaptions.New))]
        New,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum LeaseDateSearch
    {
        [DescriptionResourceKey(nameof(EnumCaptions.StartDate))]
        StartDate,
        [DescriptionResourceKey(nameof(EnumCaptions.EndDate))]
        EndDate,
        [DescriptionResourceKey(nameof(EnumCaptions.VoucherDate))]
        VoucherDate,
    }

    public enum LeaseRentalKinds
    {
        Daily,
        Weekly,
        Monthly,
        SemiAnnual,
        Annual,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum LeaseTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Active))]
        Active,
        [DescriptionResourceKey(nameof(EnumCaptions.Inactive))]
        Inactive,
    }

    /// <summary>
    /// Values run by position from Available (0) to Approved (3), so a new lease starts Available.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Available))]
        Available,
        [DescriptionResourceKey(nameof(EnumCaptions.Contract))]
        Contract,
        [DescriptionResourceKey(nameof(EnumCaptions.Active))]
        Active,
        [DescriptionResourceKey(nameof(EnumCaptions.Approved))]
        Approved,
    }

    /// <summary>
    /// Contract-side chain: rent 12000 less a discount of 1000 gives 11000. Adding insurance 500,
    /// management revenue 300 and an other fee of 200 makes FinalTotal 12000, and property tax 550
    /// plus management tax 15 make FinalTotalIncludingTax 12565.
    /// </summary>
    public virtual decimal ActualRentalValue => RentalValue - Discount;
    /// <summary>Rent for the days actually stayed.</summary>
    public virtual decimal ActualTotalRental => DaysNumberActual * DailyRentalFee;
    /// <summary>
    /// Check-out balance, SubTotal less the cash and cheque payments, so 1180 less 1000 leaves 180.
    /// </summary>
    public virtual decimal BalanceCheckOut => SubTotal - PaymentTotal;
    /// <summary>Check-out balance after the insurance handed back to the tenant.</summary>
    public virtual decimal BalanceCheckOutNet => BalanceCheckOut + (IsInsuranceReturn ? InsuranceReturn : 0);
    /// <summary>
    /// Contract-side balance: with FinalTotalIncludingTax at 12565 and payments of 8000 cash plus
    /// 4000 in cheques, 565 remains.
    /// </summary>
    public virtual decimal BalanceRemaining => FinalTotalIncludingTax - PaymentTotal;
    public virtual decimal CashTotal { get; set; }
    public virtual decimal CheckOuOtherCharge { get; set; }
    /// <summary>
    /// Charged days are priced at DailyRentalFee in SubTotal: 10 days stayed at 100 is 1000, less a
    /// discount of 50, plus 2 charged days (200) and another charge of 30, gives 1180.
    /// </summary>
    public virtual decimal CheckOutChargeDays { get; set; }
    /// <summary>
    /// When null, DaysNumberActual counts to EndDate instead; a check-out before StartDate makes
    /// the day count, and so ActualTotalRental, negative.
    /// </summary>
    public virtual DateTime? CheckOutDate { get; set; }
    public virtual decimal ChequeTotal { get; set; }
    public virtual TemplateVO Classification { get; set; }
    public virtual string Code { get; set; }
    public virtual decimal CollectdChequeAmountPaid { get; set; }
    public virtual decimal CollectdChequeCount { get; set; }
    /// <summary>Paid in cash and by collected cheques.</summary>
    public virtual decimal CollectedTotal => CashTotal + CollectdChequeAmountPaid;
    /// <summary>
    /// Uses CollectedTotal, which counts collected cheques only, whereas BalanceRemaining counts
    /// all cheques through PaymentTotal; with 12565 due, 8000 cash and 3000 collected, 1565 is
    /// uncollected.
    /// </summary>
    public virtual decimal UnCollectedTotal => FinalTotalIncludingTax - CollectedTotal;
    /// <summary>The balance still owed when returned cheques count as unpaid.</summary>
    public virtual decimal FinalReceivable => BalanceRemaining + ReturnedChequeAmount;
    /// <summary>
    /// Empty whenever Insurance is 0, whatever IsInsuranceReturn says; otherwise the flag picks the
    /// text.
    /// </summary>
    public virtual string InsuranceReturnStatus => Insurance == 0 ? "" : IsInsuranceReturn ? "Returned" : "Held";
    public virtual IList<ConditionVO> Conditions { get; set; } = new List<ConditionVO>();
    public virtual DateTime ContractDate { get; set; }
    public virtual decimal DailyRentalFee { get; set; }
    /// <summary>
    /// Compares dates only, against the local DateTime.Today, and clamps at 0, so a lease that
    /// ended yesterday shows 0, not -1.
    /// </summary>
    public virtual int DaysLeft => Math.Max(0, (EndDate.Date - DateTime.Today).Days);
    /// <summary>
    /// Stored separately from DaysNumberActual; nothing in this class keeps the two equal.
    /// </summary>
    public virtual int DaysNumber { get; set; }
    public virtual decimal Discount { get; set; }
    public virtual decimal EarnedRevenueAmount { get; set; }
    public virtual DateTime EndDate { get; set; }
    public virtual string EntryVoucherNote { get; set; }
    public virtual string CheckOutNote { get; set; }

    /// <summary>Ticked in the lease list to be renewed automatically.</summary>
    [NotMapped]
    public virtual bool AutoRenew { get; set; }
    public virtual IList<FileVO> Files { get; set; } = new List<FileVO>();
    /// <summary>Rent after discount plus insurance, management revenue and other fees.</summary>
    public virtual decimal FinalTotal => ActualRentalValue + Insurance + ManagementRevenueValue + OtherFee;
    public virtual decimal FinalTotalIncludingTax => FinalTotal + PropertyTaxAmount + ManagementTaxAmount;
    public virtual IList<InstallmentVO> InstallmentList { get; set; } = new List<InstallmentVO>();
    public virtual decimal Insurance { get; set; }
    public virtual AccountVO InsuranceAccount { get; set; }
    /// <summary>
    /// Added to BalanceCheckOutNet only while IsInsuranceReturn is set.
    /// </summary>
    public virtual decimal InsuranceReturn { get; set; }
    public virtual bool IsInsuranceReturn { get; set; }
    public virtual bool IsMultiUnits { get; set; }
    public virtual bool IsPreviousInsuranceReturn { get; set; }
    public virtual bool IsTaxRefund { get; set; }
    public virtual string KindDescription => Kind.ToString();
    public virtual AccountVO ManagementRevenue { get; set; }
    public virtual decimal ManagementRevenueValue { get; set; }
    public virtual TaxVO ManagementTax { get; set; }
    public virtual AccountVO ManagementTaxAccount { get; set; }
    public virtual decimal ManagementTaxAmount { get; set; }
    public virtual decimal ManagementTaxPercentage { get; set; }
    /// <summary>
    /// The tax refunds are all or nothing: IsTaxRefund yields the whole ManagementTaxAmount here
    /// and the whole PropertyTaxAmount in PropertyTaxRefund, and 0 otherwise.
    /// </summary>
    public virtual decimal ManagementTaxRefund => IsTaxRefund ? ManagementTaxAmount : 0;
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual decimal OtherFee { get; set; }
    public virtual AccountVO OtherFeeAccount { get; set; }
    public virtual decimal PDCAmountLeft { get; set; }
    public virtual decimal PDCCount { get; set; }
    public virtual int PaymentCashCount { get; set; }
    public virtual int PaymentChequeCount { get; set; }
    /// <summary>
    /// Counts every cheque, collected or not, unlike CollectedTotal.
    /// </summary>
    public virtual decimal PaymentTotal => CashTotal + ChequeTotal;
    /// <summary>
    /// Adds the two counts before formatting, so 3 cash and 2 cheque payments give "5".
    /// </summary>
    public virtual string PaymentTotalCount => (PaymentCashCount + PaymentChequeCount).ToString();
    public virtual AccountVO PropertyOwner { get; set; }
    public virtual AccountVO PropertyRevenue { get; set; }
    public virtual TaxVO PropertyTax { get; set; }
    public virtual AccountVO PropertyTaxAccount { get; set; }
    public virtual decimal PropertyTaxAmount { get; set; }
    public virtual decimal PropertyTaxPercentage { get; set; }
    public virtual decimal PropertyTaxRefund => IsTaxRefund ? PropertyTaxAmount : 0;
    public virtual RealEstateSettingVO RealEstateSetting { get; set; }
    public virtual RealEstateUnitVO RealEstateUnit { get; set; }
    public virtual decimal RentalValue { get; set; }
    /// <summary>
    /// Added on top of BalanceRemaining in FinalReceivable, so 565 remaining and 1000 returned give
    /// 1565.
    /// </summary>
    public virtual decimal ReturnedChequeAmount { get; set; }
    public virtual decimal ReturnedChequeCount { get; set; }
    public virtual DateTime StartDate { get; set; }
    /// <summary>Check-out amount: actual rent less the discount, plus the charged days and other charges.</summary>
    public virtual decimal SubTotal => ActualTotalRental - Discount + CheckOutChargeDays * DailyRentalFee + CheckOuOtherCharge;
    public virtual CustomerSupplierVO Tenant { get; set; }
    public virtual AccountVO TenantAccount { get; set; }
    public virtual AccountVO UnearnedRevenue { get; set; }
    public virtual decimal UnearnedRevenueAmount { get; set; }
    public virtual IList<AdditionalFeeInvoiceVO> AdditionalFeeInvoiceList { get; set; } = new List<AdditionalFeeInvoiceVO>();
    /// <summary>Days from the start to the check-out date (the end date when there is none).</summary>
    public virtual int DaysNumberActual => (int)((CheckOutDate ?? EndDate).Date - StartDate.Date).TotalDays;
    public virtual VoucherVO EntryVoucher { get; set; }
    public virtual VoucherVO EntryVoucherCheckOut { get; set; }
    /// <summary>
    /// Defaults to New even though MainLease is the enum's zero value, so a freshly built lease is
    /// New.
    /// </summary>
    public virtual Kinds Kind { get; set; } = Kinds.New;
    public virtual IList<LeaseAdditionalFeeVO> LeaseAdditionalFees { get; set; } = new List<LeaseAdditionalFeeVO>();
    public virtual IList<LeaseInvoiceVO> LeaseInvoices { get; set; } = new List<LeaseInvoiceVO>();
    public virtual IList<LeaseOrderVO> LeaseOrders { get; set; } = new List<LeaseOrderVO>();
    public virtual LeaseTypes LeaseType { get; set; }
    public virtual IList<LeaseUnitVO> LeaseUnits { get; set; } = new List<LeaseUnitVO>();
    /// <summary>
    /// Multi-unit leases count LeaseUnits and ignore RealEstateUnit; single-unit leases count 1
    /// only when RealEstateUnit is set, otherwise 0.
    /// </summary>
    public virtual int UnitCount => IsMultiUnits ? LeaseUnits.Count : RealEstateUnit == null ? 0 : 1;
    public virtual OrderVO OrderRequest { get; set; }
    public virtual RentPriceVO.RentalKinds RentalKind { get; set; }
    public virtual Statuses Status { get; set; }
    public virtual UserVO UserEdited { get; set; }
    public virtual IList<VoucherVO> Vouchers { get; set; } = new List<VoucherVO>();
    /// <summary>
    /// These return enum member names such as "Active", not the EnumCaptions text.
    /// </summary>
    public virtual string LeaseTypeDescription => LeaseType.ToString();
    public virtual string RentalKindDescription => RentalKind.ToString();
    public virtual string StatusDescription => Status.ToString();
}
