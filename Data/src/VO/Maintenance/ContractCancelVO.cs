/*
 * Records a maintenance contract's cancellation: the canceled date, an event date, and its own
 * code, numbers and note.
 */
namespace Data.VO.Maintenance;

public class ContractCancelVO : EntityBase
{
    public virtual DateTime CanceledDate { get; set; }
    public virtual string Code { get; set; }
    public virtual DateTime EventDate { get; set; }
    public virtual MaintenanceContractVO MaintenanceContract { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual string SpecialNumber { get; set; }
}
