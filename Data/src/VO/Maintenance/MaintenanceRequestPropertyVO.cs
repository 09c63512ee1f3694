/*
 * Settings for maintenance requests: branch, code and number, the users attached, an icon, whether
 * items show, and a ToggleOption rather than a bool for showing weight and dimension.
 */
using Data.VO.Commons;
using Data.VO.UserAccess;

namespace Data.VO.Maintenance;

public class MaintenanceRequestPropertyVO : EntityBase
{
    public virtual BranchVO Branch { get; set; }
    public virtual string Code { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; } = new List<PropertyUserVO>();
    public virtual bool ShowItems { get; set; }
    public virtual CommonVO.ToggleOption ShowWeightAndDimension { get; set; }
    public virtual byte[] ImageIco { get; set; }
}
