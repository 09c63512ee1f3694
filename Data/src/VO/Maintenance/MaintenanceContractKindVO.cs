/*
 * One maintenance kind on a contract with its quantity; QuantityLeft subtracts the delivered
 * amount, so 10 contracted and 4 delivered leave 6.
 */
namespace Data.VO.Maintenance;

public class MaintenanceContractKindVO : EntityBase
{
    public virtual MaintenanceModuleVO MaintenanceKind { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual decimal QuantityDelivered { get; set; }
    public virtual decimal QuantityLeft => Quantity - QuantityDelivered;
    public virtual string Note { get; set; }
}
