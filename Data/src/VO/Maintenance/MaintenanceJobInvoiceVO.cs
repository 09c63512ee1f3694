/*
 * Holds one invoice of a maintenance job; its net total feeds TotalNetInvoiced.
 */
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceJobInvoiceVO : EntityBase
{
    public virtual InvoiceVO Invoice { get; set; }
}
