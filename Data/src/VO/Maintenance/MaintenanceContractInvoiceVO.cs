/*
 * Join row linking one maintenance contract to one store invoice.
 */
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceContractInvoiceVO : EntityBase
{
    public virtual MaintenanceContractVO MaintenanceContract { get; set; }
    public virtual InvoiceVO MaintenanceInvoice { get; set; }
}
