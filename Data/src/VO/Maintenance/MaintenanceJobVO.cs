/*
 * Models one maintenance job from receipt to delivery: customer and companies, the modules worked
 * on, dates, detail rows with their stages, and the invoices and vouchers attached. The money
 * properties start from MaintenanceAmount and the two link lists and are recomputed on each read.
 * A job can point back to the MaintenanceRequestVO it came from and reuses that type's Priorities.
 * IsDeleted and DeletedReason sit on the job row itself.
 */
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceJobVO : EntityBase
{
    /// <summary>
    /// Values run by position from New (0) to Cancelled (4), so a freshly built job is New.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.New))]
        New,
        [DescriptionResourceKey(nameof(EnumCaptions.InProgress))]
        InProgress,
        [DescriptionResourceKey(nameof(EnumCaptions.Completed))]
        Completed,
        [DescriptionResourceKey(nameof(EnumCaptions.Delivered))]
        Delivered,
        [DescriptionResourceKey(nameof(EnumCaptions.Cancelled))]
        Cancelled,
    }

    public virtual string CheckingNote { get; set; }
    public virtual string Code { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual string DeletedReason { get; set; }
    public virtual DateTime? DeliveryDate { get; set; }
    public virtual string DeliveryNote { get; set; }
    public virtual DateTime? DueDate { get; set; }
    public virtual DateTime? ExpectedDeliveryDate { get; set; }
    public virtual CustomerSupplierVO InsuranceCompany { get; set; }
    public virtual bool IsDeleted { get; set; }
    public virtual LocationInformationVO LocationInformation { get; set; }
    public virtual decimal MaintenanceAmount { get; set; }
    public virtual CustomerSupplierVO MaintenanceCompany { get; set; }
    public virtual MaintenanceModuleVO MaintenanceElement { get; set; }
    /// <summary>
    /// Starts empty; each detail row carries its own IsDeleted flag, separate from the job's.
    /// </summary>
    public virtual IList<MaintenanceJobDetailsVO> MaintenanceJobDetails { get; set; } = new List<MaintenanceJobDetailsVO>();
    public virtual MaintenanceModuleVO MaintenanceModel { get; set; }
    public virtual decimal Mileage { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual RealEstateUnitVO RealEstateUnit { get; set; }
    public virtual DateTime ReceivedDate { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual string SerialNumber { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual bool ClientProvidesParts { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    public virtual ItemAttributeVO ItemSize { get; set; }
    public virtual IList<MaintenanceJobInvoiceVO> MaintenanceJobInvoices { get; set; } = new List<MaintenanceJobInvoiceVO>();
    public virtual MaintenanceJobPropertyVO MaintenanceJobProperty { get; set; }
    public virtual IList<MaintenanceJobVoucherVO> MaintenanceJobVouchers { get; set; } = new List<MaintenanceJobVoucherVO>();
    /// <summary>The job's maintenance amount, what of it is invoiced and paid, and the balances.</summary>
    public virtual decimal TotalNet => MaintenanceAmount;
    /// <summary>
    /// Invoice rows whose Invoice is null add 0.
    /// </summary>
    public virtual decimal TotalNetInvoiced => MaintenanceJobInvoices.Sum(o => o.Invoice?.InvoiceTotalNet ?? 0);
    /// <summary>
    /// Worked example for the balances below: an amount of 1000, invoices of 600 and receipts of
    /// 400 give 400 not invoiced, a TotalBalance of 600 and a TotalInvoiceBalance of 200.
    /// </summary>
    public virtual decimal TotalNetNotInvoiced => TotalNet - TotalNetInvoiced;
    public virtual decimal TotalReceipt => MaintenanceJobVouchers.Sum(o => o.Voucher?.LocalTotal ?? 0);
    public virtual decimal TotalBalance => TotalNet - TotalReceipt;
    /// <summary>
    /// Goes negative when receipts exceed what was invoiced, for example 300 invoiced and 400
    /// received give -100.
    /// </summary>
    public virtual decimal TotalInvoiceBalance => TotalNetInvoiced - TotalReceipt;
    public virtual MaintenanceRequestVO MaintenanceRequest { get; set; }
    public virtual MaintenanceRequestVO.Priorities Priority { get; set; }
    public virtual RepresentativeVO Receiver { get; set; }
    public virtual RepresentativeVO Sender { get; set; }
    public virtual Statuses Status { get; set; }
    /// <summary>
    /// Like StatusDescription, returns the enum member name, for example "Normal_3Days", not the
    /// captioned text.
    /// </summary>
    public virtual string PriorityDescription => Priority.ToString();
    public virtual string StatusDescription => Status.ToString();
}
