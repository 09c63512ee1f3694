/*
 * Stores a property in a tree of real-estate nodes, linked upward through Parent and typed by
 * NodeType, together with its location details, owner, contact and nationality. Most fields pair a
 * ledger account with a matching item for each revenue or expense stream, such as property
 * revenue, management revenue, unearned revenue, tenant insurance and other revenue. Tax records
 * for property and management sales sit beside them. The class only stores these links; it
 * computes nothing and checks no relation between them.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.RealEstate;

public class RealEstateVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Individual))]
        Individual,
        [DescriptionResourceKey(nameof(EnumCaptions.Organization))]
        Organization,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ManagementRevenueKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Fixed))]
        Fixed,
        [DescriptionResourceKey(nameof(EnumCaptions.Percentage))]
        Percentage,
    }

    /// <summary>
    /// Members take values 0 to 5 in declaration order, so Group is the NodeType of a new instance
    /// until it is set.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Group))]
        Group,
        [DescriptionResourceKey(nameof(EnumCaptions.Detail))]
        Detail,
        [DescriptionResourceKey(nameof(EnumCaptions.SubTotal))]
        SubTotal,
        [DescriptionResourceKey(nameof(EnumCaptions.Node))]
        Node,
        [DescriptionResourceKey(nameof(EnumCaptions.Building))]
        Building,
        [DescriptionResourceKey(nameof(EnumCaptions.Item))]
        Item,
    }

    public virtual string Code { get; set; }
    public virtual ContactVO Contact { get; set; }
    public virtual CustomerSupplierVO CustomerSupplierOwner { get; set; }
    public virtual string Landlord { get; set; }
    /// <summary>
    /// Each AccountVO field such as this one has a matching ItemVO field further down, for example
    /// ManagementRevenueItem, and the two are set independently.
    /// </summary>
    public virtual AccountVO ManagementRevenue { get; set; }
    public virtual decimal ManagementRevenueValue { get; set; }
    public virtual TaxVO ManagementTax { get; set; }
    public virtual AccountVO ManagementUnearned { get; set; }
    public virtual NationalityVO Nationality { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual AccountVO OtherRevenue { get; set; }
    /// <summary>
    /// Self-reference that forms the tree; null for a root node, and this class does not stop a
    /// node from becoming its own ancestor.
    /// </summary>
    public virtual RealEstateVO Parent { get; set; }
    public virtual string PlotNumber { get; set; }
    public virtual AccountVO PropertyExpenses { get; set; }
    public virtual int PropertyNumber { get; set; }
    public virtual AccountVO PropertyOwner { get; set; }
    public virtual AccountVO PropertyRevenue { get; set; }
    public virtual string PropertySector { get; set; }
    public virtual TaxVO PropertyTax { get; set; }
    public virtual string PropertyZone { get; set; }
    public virtual string StreetName { get; set; }
    public virtual AccountVO TenantInsurance { get; set; }
    public virtual AccountVO UnearnedRevenue { get; set; }
    public virtual CostCenterVO CostCenterMain { get; set; }
    public virtual bool CreateCostCenter { get; set; }
    public virtual TaxVO ExemptItem { get; set; }
    public virtual Kinds Kind { get; set; }
    /// <summary>
    /// Kept separately from ManagementRevenueKind, which also has a Fixed member; nothing in this
    /// class keeps the two in step.
    /// </summary>
    public virtual bool ManagementRevenueFxied { get; set; }
    public virtual ItemVO ManagementRevenueItem { get; set; }
    public virtual ManagementRevenueKinds ManagementRevenueKind { get; set; }
    public virtual TaxVO ManagementSaleTaxItem { get; set; }
    public virtual ItemVO ManagementUnearnedItem { get; set; }
    public virtual NodeTypes NodeType { get; set; }
    public virtual ItemVO OtherRevenueItem { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual ItemVO PropertyExpensesItem { get; set; }
    public virtual ItemVO PropertyOwnerItem { get; set; }
    public virtual ItemVO PropertyRevenueItem { get; set; }
    public virtual TaxVO PropertySaleTaxItem { get; set; }
    public virtual ItemVO TenantInsuranceItem { get; set; }
    public virtual ItemVO UnearnedRevenueItem { get; set; }
}
