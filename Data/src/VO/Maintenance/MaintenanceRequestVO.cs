/*
 * Models a maintenance request: customer and companies, the modules concerned, request and due
 * dates, priority, and sender and receiver. It keeps two line lists, RequestKinds for the
 * requested work and RequestItems for priced items, and only RequestItems feed Total. A request
 * can link to a contract and shares the contract's Statuses enum.
 */
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.RealEstate;
using Data.VO.Resources;

namespace Data.VO.Maintenance;

public class MaintenanceRequestVO : EntityBase
{
    /// <summary>
    /// Values run by position, Urgent_SameDay 0 to Low_7Days 3; MaintenanceJobVO stores its
    /// priority with this same enum.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Priorities
    {
        [DescriptionResourceKey(nameof(EnumCaptions.UrgentSameDay))]
        Urgent_SameDay,
        [DescriptionResourceKey(nameof(EnumCaptions.High1Day))]
        High_1Day,
        [DescriptionResourceKey(nameof(EnumCaptions.Normal3Days))]
        Normal_3Days,
        [DescriptionResourceKey(nameof(EnumCaptions.Low7Days))]
        Low_7Days,
    }

    public virtual string Code { get; set; }
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual string DeletedReason { get; set; }
    public virtual DateTime? DueDate { get; set; }
    public virtual CustomerSupplierVO InsuranceCompany { get; set; }
    public virtual bool IsDeleted { get; set; }
    public virtual CustomerSupplierVO MaintenanceCompany { get; set; }
    public virtual MaintenanceModuleVO MaintenanceElement { get; set; }
    public virtual MaintenanceModuleVO MaintenanceModel { get; set; }
    public virtual MaintenanceRequestPropertyVO MaintenanceRequestProperty { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual RealEstateUnitVO RealEstateUnit { get; set; }
    public virtual DateTime RequestDate { get; set; }
    public virtual IList<MaintenanceRequestKindVO> RequestKinds { get; set; } = new List<MaintenanceRequestKindVO>();
    public virtual string SerialNumber { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual MaintenanceContractVO MaintenanceContract { get; set; }
    public virtual Priorities Priority { get; set; }
    public virtual RepresentativeVO Receiver { get; set; }
    public virtual IList<MaintenanceRequestItemVO> RequestItems { get; set; } = new List<MaintenanceRequestItemVO>();
    /// <summary>
    /// Sums each item's TotalNet, so items of 161 and 39 give 200, and a request with no items
    /// gives 0.
    /// </summary>
    public virtual decimal Total => RequestItems.Sum(o => o.TotalNet);
    public virtual RepresentativeVO Sender { get; set; }
    /// <summary>
    /// Because the contract's Statuses enum is used, a new request defaults to Draft.
    /// </summary>
    public virtual MaintenanceContractVO.Statuses Status { get; set; }
    public virtual string PriorityDescription => Priority.ToString();
    public virtual string StatusDescription => Status.ToString();
}
