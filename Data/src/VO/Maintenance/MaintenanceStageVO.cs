/*
 * Defines a maintenance stage with its code, number, icon and the users attached; job stages point
 * to it.
 */
using Data.VO.UserAccess;

namespace Data.VO.Maintenance;

public class MaintenanceStageVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; } = new List<PropertyUserVO>();
    public virtual byte[] ImageIco { get; set; }
    public virtual int Number { get; set; }
}
