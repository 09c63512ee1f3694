/*
 * Models a maintenance contract: the parties and their percentage shares, dates, value, the
 * modules it covers, and lists of conditions, installments and kinds. It also keeps join rows to
 * orders, invoices and vouchers. The Sum properties total the linked documents afresh on every
 * read, with nothing cached, and the balance is built from them. Status, Level and RentalKind are
 * enums whose Description properties return member names. MaintenanceRequestVO reuses Statuses for
 * its own status.
 */
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceContractVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Levels
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Low))]
        Low,
        [DescriptionResourceKey(nameof(EnumCaptions.Medium))]
        Medium,
        [DescriptionResourceKey(nameof(EnumCaptions.High))]
        High,
    }

    /// <summary>
    /// Members take values by position, Draft 0 to Cancelled 3, so a new contract defaults to
    /// Draft, and reordering or inserting a member changes the number of every later one.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Draft))]
        Draft,
        [DescriptionResourceKey(nameof(EnumCaptions.Open))]
        مفتوح,
        [DescriptionResourceKey(nameof(EnumCaptions.Unexecuted))]
        UnExecuted,
        [DescriptionResourceKey(nameof(EnumCaptions.Cancelled))]
        Cancelled,
    }

    public virtual BranchVO Branch { get; set; }
    public virtual DateTime? CanceledDate { get; set; }
    public virtual string Code { get; set; }
    public virtual DateTime ContractDate { get; set; }
    public virtual decimal ContractValue { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual decimal CustomerPercentage { get; set; }
    public virtual DateTime EndDate { get; set; }
    public virtual IList<InstallmentVO> InstallmentList { get; set; } = new List<InstallmentVO>();
    public virtual CustomerSupplierVO InsuranceCompany { get; set; }
    public virtual decimal InsuranceCompanyPercentage { get; set; }
    public virtual CustomerSupplierVO MaintenanceCompany { get; set; }
    public virtual MaintenanceModuleVO MaintenanceElement { get; set; }
    public virtual MaintenanceModuleVO MaintenanceModel { get; set; }
    public virtual decimal MaintenancePercentage { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual RealEstateUnitVO RealEstateUnit { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual DateTime StartDate { get; set; }
    public virtual IList<ConditionVO> ContractConditions { get; set; } = new List<ConditionVO>();
    public virtual IList<MaintenanceContractInvoiceVO> ContractInvoices { get; set; } = new List<MaintenanceContractInvoiceVO>();
    public virtual IList<MaintenanceContractKindVO> ContractKinds { get; set; } = new List<MaintenanceContractKindVO>();
    public virtual IList<MaintenanceContractOrderVO> ContractOrders { get; set; } = new List<MaintenanceContractOrderVO>();
    public virtual IList<MaintenanceContractVoucherVO> ContractVouchers { get; set; } = new List<MaintenanceContractVoucherVO>();
    public virtual Levels Level { get; set; }
    public virtual MaintenanceContractPropertyVO MaintenanceContractProperty { get; set; }
    public virtual OrderVO OrderRequest { get; set; }
    public virtual decimal Rating { get; set; }
    public virtual RentPriceVO.RentalKinds RentalKind { get; set; }
    public virtual Statuses Status { get; set; }
    public virtual string RentalKindDescription => RentalKind.ToString();
    /// <summary>
    /// ToString gives the member name, for example "UnExecuted", not the EnumCaptions text the
    /// attributes point to.
    /// </summary>
    public virtual string StatusDescription => Status.ToString();
    /// <summary>
    /// A join row whose MaintenanceOrder is null counts as 0, and a contract with no orders sums to
    /// 0.
    /// </summary>
    public virtual decimal SumOrderTotal => ContractOrders.Sum(o => o.MaintenanceOrder?.OrderTotalNet ?? 0);
    public virtual decimal SumInvoiceTotal => ContractInvoices.Sum(o => o.MaintenanceInvoice?.InvoiceTotalNet ?? 0);
    public virtual decimal SumVoucherTotal => ContractVouchers.Sum(o => o.MaintenanceVoucher?.LocalTotal ?? 0);
    /// <summary>
    /// Only vouchers reduce the balance, not invoices or orders: a contract of 10000 with vouchers
    /// of 3000 and 2500 leaves 4500.
    /// </summary>
    public virtual decimal RemainingBalance => ContractValue - SumVoucherTotal;
}
