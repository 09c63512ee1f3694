using Data.VO.Accounts;
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceModuleVO : EntityBase
{
    public enum ModuleTypes
    {
        Area,
        Region,
        Classification,
        Site,
        Zone,
        StorePart,
        MaintenanceDefective,
        Kind,
        Element,
        Part,
        Model,
        Defective,
        StaticKind,
        StaticElement,
        StaticPart,
        StaticModel,
        StaticDefective,
        Group,
        SubGroup,
        MaintenanceModel,
        OperationArea,
        Item,
        MaintenanceElement,
        MaintenanceModelSub,
    }

    public virtual string Code { get; set; }
    public virtual string Description { get; set; }
    public virtual DateTime EndDate { get; set; }
    public virtual MaintenanceModuleVO MaintenanceModel { get; set; }
    public virtual string Note { get; set; }
    public virtual MaintenanceModuleVO Parent { get; set; }
    public virtual string Remark { get; set; }
    public virtual string SerialNumber { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual DateTime StartDate { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    public virtual ItemAttributeVO ItemSize { get; set; }
    public virtual IList<MaintenanceModuleItemVO> ModuleItems { get; set; } = new List<MaintenanceModuleItemVO>();
    public virtual AccountVO.NodeTypes NodeType { get; set; }
    public virtual byte[] Photo { get; set; }
}
