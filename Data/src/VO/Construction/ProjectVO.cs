/*
 * A construction project, or a folder that groups projects, in a tree through Parent. It carries
 * the customer and contact, the landlord, plot and street details, the start and end dates, a
 * photo and note. It also links the revenue, expense, advance and retention accounts.
 * AccountsAutoCreate and CostCenterMandatory are settings stored alongside.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.Construction;

/// <summary>A construction project (or a folder of projects) with its accounts, customer and plot.</summary>
public class ProjectVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Folder))]
        Folder,
        [DescriptionResourceKey(nameof(EnumCaptions.Project))]
        Project,
        [AliasCaption(nameof(EnumCaptions.Folder))]
        Master = Folder,
        [AliasCaption(nameof(EnumCaptions.Project))]
        Detail = Project,
        [AliasCaption(nameof(EnumCaptions.Project))]
        File = Project,
        [AliasCaption(nameof(EnumCaptions.Project))]
        Posted = Project
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual NodeTypes NodeType { get; set; }
    public virtual ProjectVO Parent { get; set; }
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual ContactVO Contact { get; set; }
    public virtual string Landlord { get; set; }
    public virtual DateTime StartDate { get; set; }
    public virtual DateTime ExpectedEndDate { get; set; }
    /// <summary>
    /// Nullable, unlike StartDate and ExpectedEndDate, so a project can have no actual end yet.
    /// </summary>
    public virtual DateTime? ActualEndDate { get; set; }
    public virtual string PlotNumber { get; set; }
    public virtual int PropertyNumber { get; set; }
    public virtual string PropertySector { get; set; }
    public virtual string PropertyZone { get; set; }
    public virtual string StreetName { get; set; }
    public virtual bool AccountsAutoCreate { get; set; }
    public virtual AccountVO ProjectRevenue { get; set; }
    public virtual AccountVO ProjectExpenses { get; set; }
    public virtual AccountVO ProjectAdvance { get; set; }
    public virtual AccountVO ProjectRetention { get; set; }
    /// <summary>
    /// Takes its values from the ToggleOption enum declared on CommonVO.
    /// </summary>
    public virtual CommonVO.ToggleOption CostCenterMandatory { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual string Note { get; set; }
}
