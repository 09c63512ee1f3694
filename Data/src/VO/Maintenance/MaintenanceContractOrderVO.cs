/*
 * Join row linking one maintenance contract to one store order.
 */
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceContractOrderVO : EntityBase
{
    public virtual MaintenanceContractVO MaintenanceContract { get; set; }
    public virtual OrderVO MaintenanceOrder { get; set; }
}
