/*
 * One stage of a maintenance job: which stage, the representative, optional start and end, and the
 * items used, each priced in MaintenanceStageItemVO.
 */
using Data.VO.Accounts.Representative;

namespace Data.VO.Maintenance;

public class MaintenanceJobStageVO : EntityBase
{
    public virtual string Note { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual DateTime? StartDate { get; set; }
    public virtual DateTime? EndDate { get; set; }
    public virtual MaintenanceStageVO MaintenanceStage { get; set; }
    public virtual IList<MaintenanceStageItemVO> MaintenanceStageItems { get; set; } = new List<MaintenanceStageItemVO>();
}
