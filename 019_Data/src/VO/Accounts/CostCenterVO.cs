namespace Data.VO.Accounts;

public class CostCenterVO : EntityBase
{
    public enum NodeTypes
    {
        Parent,
        Leaf,
        Account,
        Category,
        Posted,
        Integral,
        Main,
        Sub,
        Group = Parent,
        Node = Parent,
        Master = Parent,
        ParentNode = Parent,
        Detail = Leaf,
        Child = Leaf,
        DetailNode = Leaf
    }

    /// <summary>What the cost center belongs to.</summary>
    public enum ObjectKinds
    {
        Normal,
        CostCenter,
        General,
        School,
        None,
        Item,
        Employee,
        AccountsReport,
        Cost = CostCenter
    }

    /// <summary>How the cost center account report splits its dates.</summary>
    public enum DateRanges
    {
        ChildDate,
        ChildMonth,
        ChildYear,
        ChildDualYear,
        Days,
        Day,
        DayOfWeek,
        Months,
        MonthYear,
        Quarter,
        QuarterYear,
        WeekofMonth,
        WeekofYear,
        Years
    }

    /// <summary>Which rows the cost center report keeps by balance.</summary>
    public enum RangeKinds
    {
        All,
        WithBalance,
        WithoutBalance
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual NodeTypes Type { get; set; }
    public virtual ObjectKinds ObjectKind { get; set; }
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

    public virtual string TypeDescrption => Type.ToString();
}
