/*
 * One type of tree node serves every maintenance catalogue, including areas, kinds, elements,
 * parts, models and defectives, told apart by ModuleType. Nodes chain upward through Parent and
 * can point at a model node through MaintenanceModel. ModuleItems lists further modules tied to
 * this one. Other maintenance types refer to these nodes as MaintenanceKind, MaintenanceElement,
 * MaintenanceModel, MaintenancePart and MaintenanceDefective.
 */
using Data.VO.Accounts;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Maintenance;

public class MaintenanceModuleVO : EntityBase
{
    /// <summary>
    /// Members take values by position, Area 0 through MaintenanceModelSub 23, so inserting a
    /// member shifts every later value.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ModuleTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Area))]
        Area,
        [DescriptionResourceKey(nameof(EnumCaptions.Region))]
        Region,
        [DescriptionResourceKey(nameof(EnumCaptions.Classification))]
        Classification,
        [DescriptionResourceKey(nameof(EnumCaptions.Site))]
        Site,
        [DescriptionResourceKey(nameof(EnumCaptions.Zone))]
        Zone,
        [DescriptionResourceKey(nameof(EnumCaptions.StorePart))]
        StorePart,
        [DescriptionResourceKey(nameof(EnumCaptions.MaintenanceDefective))]
        MaintenanceDefective,
        [DescriptionResourceKey(nameof(EnumCaptions.Kind))]
        Kind,
        [DescriptionResourceKey(nameof(EnumCaptions.Element))]
        Element,
        [DescriptionResourceKey(nameof(EnumCaptions.Part))]
        Part,
        [DescriptionResourceKey(nameof(EnumCaptions.Model))]
        Model,
        [DescriptionResourceKey(nameof(EnumCaptions.Defective))]
        Defective,
        [DescriptionResourceKey(nameof(EnumCaptions.StaticKind))]
        StaticKind,
        [DescriptionResourceKey(nameof(EnumCaptions.StaticElement))]
        StaticElement,
        [DescriptionResourceKey(nameof(EnumCaptions.StaticPart))]
        StaticPart,
        [DescriptionResourceKey(nameof(EnumCaptions.StaticModel))]
        StaticModel,
        [DescriptionResourceKey(nameof(EnumCaptions.StaticDefective))]
        StaticDefective,
        [DescriptionResourceKey(nameof(EnumCaptions.Group))]
        Group,
        [DescriptionResourceKey(nameof(EnumCaptions.SubGroup))]
        SubGroup,
        [DescriptionResourceKey(nameof(EnumCaptions.MaintenanceModel))]
        MaintenanceModel,
        [DescriptionResourceKey(nameof(EnumCaptions.OperationArea))]
        OperationArea,
        [DescriptionResourceKey(nameof(EnumCaptions.Item))]
        Item,
        [DescriptionResourceKey(nameof(EnumCaptions.MaintenanceElement))]
        MaintenanceElement,
        [DescriptionResourceKey(nameof(EnumCaptions.MaintenanceModelSub))]
        MaintenanceModelSub,
    }

    public virtual string Code { get; set; }
    public virtual string Description { get; set; }
    /// <summary>
    /// StartDate and EndDate are non-nullable, so a node whose dates were never set carries
    /// DateTime.MinValue in both.
    /// </summary>
    public virtual DateTime EndDate { get; set; }
    public virtual MaintenanceModuleVO MaintenanceModel { get; set; }
    public virtual string Note { get; set; }
    /// <summary>
    /// A reference back to this same type, so nodes nest to form the catalogue tree.
    /// </summary>
    public virtual MaintenanceModuleVO Parent { get; set; }
    public virtual string Remark { get; set; }
    public virtual string SerialNumber { get; set; }
    public virtual string SpecialNumber { get; set; }
    public virtual DateTime StartDate { get; set; }
    public virtual ItemAttributeVO ItemColor { get; set; }
    public virtual ItemAttributeVO ItemSize { get; set; }
    /// <summary>
    /// Starts empty; each MaintenanceModuleItemVO wraps one related module, so a node can list
    /// many.
    /// </summary>
    public virtual IList<MaintenanceModuleItemVO> ModuleItems { get; set; } = new List<MaintenanceModuleItemVO>();
    /// <summary>
    /// NodeType reuses the node type enum of AccountVO.
    /// </summary>
    public virtual AccountVO.NodeTypes NodeType { get; set; }
    public virtual ModuleTypes ModuleType { get; set; }
    public virtual byte[] Photo { get; set; }
}
