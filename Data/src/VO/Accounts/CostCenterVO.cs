/*
 * Describes a cost center as a node in a tree linked through Parent, with a node type, the kind of
 * object it belongs to and optional site details. Those details include city, plot, supplier,
 * supervisor and start, end and delivery dates. Nested enums supply the node types and the date
 * splits and balance filters of the cost center report, each member tagged with a caption key from
 * EnumCaptions. TreeLevel is not stored; it is worked out by walking up the Parent chain.
 */
using Data.VO.Resources;

namespace Data.VO.Accounts;

public class CostCenterVO : EntityBase
{
    /// <summary>
    /// Using nameof for every key makes a key that is missing from EnumCaptions a compile error.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Parent))]
        Parent,
        [DescriptionResourceKey(nameof(EnumCaptions.Leaf))]
        Leaf,
        [DescriptionResourceKey(nameof(EnumCaptions.Account))]
        Account,
        [DescriptionResourceKey(nameof(EnumCaptions.Category))]
        Category,
        [DescriptionResourceKey(nameof(EnumCaptions.Posted))]
        Posted,
        [DescriptionResourceKey(nameof(EnumCaptions.Integral))]
        Integral,
        [DescriptionResourceKey(nameof(EnumCaptions.Main))]
        Main,
        [DescriptionResourceKey(nameof(EnumCaptions.Sub))]
        Sub,
        /// <summary>
        /// The aliases below share the value of Parent or Leaf, so a stored or compared value
        /// cannot tell them apart; each carries the same caption key as the member it equals.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Parent))]
        Group = Parent,
        [AliasCaption(nameof(EnumCaptions.Parent))]
        Node = Parent,
        [AliasCaption(nameof(EnumCaptions.Parent))]
        Master = Parent,
        [AliasCaption(nameof(EnumCaptions.Parent))]
        ParentNode = Parent,
        [AliasCaption(nameof(EnumCaptions.Leaf))]
        Detail = Leaf,
        [AliasCaption(nameof(EnumCaptions.Leaf))]
        Child = Leaf,
        [AliasCaption(nameof(EnumCaptions.Leaf))]
        DetailNode = Leaf
    }

    /// <summary>What the cost center belongs to.</summary>
    public enum ObjectKinds
    {
        /// <summary>
        /// CostCenter and Cost are aliases of Normal, so all three are 0 and compare equal.
        /// Numbering then resumes from the alias, so General is 1, School 2, None 3, Item 4,
        /// Employee 5 and AccountsReport 6. Inserting a member before AccountsReport renumbers
        /// every member after it.
        /// </summary>
        Normal,
        CostCenter = Normal,
        General,
        School,
        None,
        Item,
        Employee,
        AccountsReport,
        Cost = CostCenter
    }

    /// <summary>How the cost center account report splits its dates.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum DateRanges
    {
        [DescriptionResourceKey(nameof(EnumCaptions.ChildDate))]
        ChildDate,
        [DescriptionResourceKey(nameof(EnumCaptions.ChildMonth))]
        ChildMonth,
        [DescriptionResourceKey(nameof(EnumCaptions.ChildYear))]
        ChildYear,
        [DescriptionResourceKey(nameof(EnumCaptions.ChildDualYear))]
        ChildDualYear,
        [DescriptionResourceKey(nameof(EnumCaptions.Days))]
        Days,
        [DescriptionResourceKey(nameof(EnumCaptions.Day))]
        Day,
        [DescriptionResourceKey(nameof(EnumCaptions.DayOfWeek))]
        DayOfWeek,
        [DescriptionResourceKey(nameof(EnumCaptions.Months))]
        Months,
        [DescriptionResourceKey(nameof(EnumCaptions.MonthYear))]
        MonthYear,
        [DescriptionResourceKey(nameof(EnumCaptions.Quarter))]
        Quarter,
        [DescriptionResourceKey(nameof(EnumCaptions.QuarterYear))]
        QuarterYear,
        [DescriptionResourceKey(nameof(EnumCaptions.WeekOfMonth))]
        WeekofMonth,
        [DescriptionResourceKey(nameof(EnumCaptions.WeekOfYear))]
        WeekofYear,
        [DescriptionResourceKey(nameof(EnumCaptions.Years))]
        Years
    }

    /// <summary>Which rows the cost center report keeps by balance.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum RangeKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.WithBalance))]
        WithBalance,
        [DescriptionResourceKey(nameof(EnumCaptions.WithoutBalance))]
        WithoutBalance
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual NodeTypes Type { get; set; }
    public virtual ObjectKinds ObjectKind { get; set; }
    /// <summary>
    /// Null for a root. The chain of parents must end in a root, because TreeLevel follows it to
    /// the top on every read. For example, a root gives 1, its child 2 and a grandchild 3.
    /// </summary>
    public virtual CostCenterVO Parent { get; set; }
    public virtual bool IsSub { get; set; }
    // Site details of a cost center that is a building site.
    public virtual string City { get; set; }
    public virtual string District { get; set; }
    public virtual string Zone { get; set; }
    public virtual string Plot { get; set; }
    public virtual string Size { get; set; }
    public virtual string PhoneSiteSupervisor { get; set; }
    public virtual decimal ApproximateCost { get; set; }
    public virtual CustomerSupplierVO Supplier { get; set; }
    public virtual string Manager { get; set; }
    public virtual string SiteSupervisor { get; set; }
    /// <summary>
    /// These dates are not nullable, so an unset one reads as DateTime.MinValue.
    /// </summary>
    public virtual DateTime StartDate { get; set; }
    public virtual DateTime EndDate { get; set; }
    public virtual DateTime ActualDeliveryDate { get; set; }
    public virtual decimal AdditionalAmount { get; set; }
    public virtual string Reference { get; set; }
    public virtual string Note { get; set; }

    /// <summary>Whether a ledger line on this cost center must name a project.</summary>
    public virtual Commons.CommonVO.ToggleOption ProjectMandatory { get; set; }

    /// <summary>Depth in the cost center tree, 1 for a root.</summary>
    public virtual int TreeLevel => Parent == null ? 1 : Parent.TreeLevel + 1;

    /// <summary>
    /// Returns the .NET name of Type, not its EnumCaptions caption. For Parent and Leaf, which
    /// share their values with aliases, .NET does not promise which of the shared names comes back.
    /// </summary>
    public virtual string TypeDescrption => Type.ToString();
}
