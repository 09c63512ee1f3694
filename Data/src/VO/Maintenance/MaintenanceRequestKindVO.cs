/*
 * One requested job line on a maintenance request: the kind, part and defective picked from
 * maintenance modules, a price and quantity, up to three photos and a file name. No total is
 * computed here.
 */
namespace Data.VO.Maintenance;

public class MaintenanceRequestKindVO : EntityBase
{
    public virtual string Description { get; set; }
    public virtual string FileName { get; set; }
    public virtual MaintenanceModuleVO MaintenanceKind { get; set; }
    public virtual MaintenanceModuleVO MaintenancePart { get; set; }
    public virtual MaintenanceModuleVO MaintenanceDefective { get; set; }
    public virtual string Note { get; set; }
    public virtual byte[] Photo1 { get; set; }
    public virtual byte[] Photo2 { get; set; }
    public virtual byte[] Photo3 { get; set; }
    public virtual decimal Price { get; set; }
    public virtual decimal Quantity { get; set; }
}
