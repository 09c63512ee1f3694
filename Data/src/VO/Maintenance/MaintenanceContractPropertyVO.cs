/*
 * Settings record that each contract points to through MaintenanceContractProperty. It holds the
 * branch, code and number, the users attached and an icon. Its flags hide tabs and companies. It
 * also links the invoice, order and request property records and a parent cost center.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.UserAccess;

namespace Data.VO.Maintenance;

public class MaintenanceContractPropertyVO : EntityBase
{
    public virtual BranchVO Branch { get; set; }
    public virtual string Code { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new record can take users without a null check.
    /// </summary>
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; } = new List<PropertyUserVO>();
    public virtual bool AutoCreateCostCenter { get; set; }
    public virtual bool ForceOrder { get; set; }
    public virtual bool HideInsuranceCompany { get; set; }
    public virtual bool HideMaintenanceCompany { get; set; }
    public virtual bool HideTabInvoice { get; set; }
    public virtual bool HideTabMaintenanceKind { get; set; }
    public virtual bool HideTabOrder { get; set; }
    public virtual bool HideTabRequest { get; set; }
    public virtual bool HideTabVoucher { get; set; }
    public virtual byte[] ImageIco { get; set; }
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    public virtual OrderPropertiesVO OrderProperty { get; set; }
    public virtual CostCenterVO ParentCostCenter { get; set; }
    /// <summary>The order property used for the contract's request orders.</summary>
    public virtual OrderPropertiesVO RequestProperty { get; set; }
}
