/*
 * One entry of a module's ModuleItems list, pointing at another module.
 */
namespace Data.VO.Maintenance;

public class MaintenanceModuleItemVO : EntityBase
{
    public virtual MaintenanceModuleVO MaintenanceModuleItem { get; set; }
}
