/*
 * Settings record each job points to through MaintenanceJobProperty. It holds the branch, code and
 * number, the users attached and an icon. Its flags hide the defective, part and photo fields, and
 * it carries cost-center options plus the item and invoice settings.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.UserAccess;

namespace Data.VO.Maintenance;

public class MaintenanceJobPropertyVO : EntityBase
{
    public virtual bool AutoCreateCostCenter { get; set; }
    public virtual string Code { get; set; }
    public virtual bool HideMaintenanceDefective { get; set; }
    public virtual bool HideMaintenancePart { get; set; }
    public virtual bool HidePhoto1 { get; set; }
    public virtual bool HidePhoto2 { get; set; }
    public virtual bool HidePhoto3 { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; } = new List<PropertyUserVO>();
    /// <summary>
    /// ShowWeightAndDimension is a CommonVO.ToggleOption rather than a bool like the Hide flags
    /// above.
    /// </summary>
    public virtual CommonVO.ToggleOption ShowWeightAndDimension { get; set; }
    public virtual bool AssignCostCenterToInvoice { get; set; }
    public virtual bool AssignCostCenterToVoucher { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual byte[] ImageIco { get; set; }
    public virtual InvoiceVO.Kinds InvoiceKind { get; set; }
    public virtual InvoicePropertiesVO InvoicePropertyForCustomer { get; set; }
    public virtual InvoicePropertiesVO InvoicePropertyForInsurance { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual CostCenterVO ParentCostCenter { get; set; }
}
