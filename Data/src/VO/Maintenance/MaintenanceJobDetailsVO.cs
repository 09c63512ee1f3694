/*
 * One maintenance kind worked on within a job stage, with up to three photos and an IsDeleted flag
 * on the row.
 */
namespace Data.VO.Maintenance;

public class MaintenanceJobDetailsVO : EntityBase
{
    public virtual bool IsDeleted { get; set; }
    public virtual MaintenanceJobStageVO MaintenanceJobStage { get; set; }
    public virtual MaintenanceModuleVO MaintenanceKind { get; set; }
    public virtual byte[] Photo1 { get; set; }
    public virtual byte[] Photo2 { get; set; }
    public virtual byte[] Photo3 { get; set; }
}
