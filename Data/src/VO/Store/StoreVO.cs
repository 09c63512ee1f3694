/*
 * Models one node of a store tree: Parent and Store refer back to StoreVO, and the same type
 * serves elsewhere as a shelf and as an item group. Kind, Type and ServiceOption classify the
 * node; ServiceOption is nullable, so a node may have none.
 */
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.Store;

public class StoreVO : EntityBase
{
    /// <summary>
    /// Unlike the other enums here, Kinds has no caption attributes; values run from Store 0 to raw
    /// 24, and All is an alias of ALL's value 3, so both names are one value.
    /// </summary>
    public enum Kinds
    {
        Store,
        Shelf,
        ItemGroup,
        ALL,
        Accounting,
        Classification,
        Goods,
        Group,
        InventoryAccount,
        Item,
        Main,
        MainGroup,
        Medical,
        None,
        Normal,
        Null,
        Refrigerator,
        Sales,
        Services,
        Stocks,
        StoreDefined,
        StoreGroup,
        Stores,
        Warehouse,
        raw,
        All = ALL,
    }

    /// <summary>
    /// Detail is 0 through SubTotal 10, each captioned from its EnumCaptions key.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum NodeTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Detail))]
        Detail,
        [DescriptionResourceKey(nameof(EnumCaptions.Group))]
        Group,
        [DescriptionResourceKey(nameof(EnumCaptions.Item))]
        Item,
        [DescriptionResourceKey(nameof(EnumCaptions.Leaf))]
        Leaf,
        [DescriptionResourceKey(nameof(EnumCaptions.Main))]
        Main,
        [DescriptionResourceKey(nameof(EnumCaptions.Node))]
        Node,
        [DescriptionResourceKey(nameof(EnumCaptions.Parent))]
        Parent,
        [DescriptionResourceKey(nameof(EnumCaptions.Shelf))]
        Shelf,
        [DescriptionResourceKey(nameof(EnumCaptions.Store))]
        Store,
        [DescriptionResourceKey(nameof(EnumCaptions.Sub))]
        Sub,
        [DescriptionResourceKey(nameof(EnumCaptions.SubTotal))]
        SubTotal,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ServiceOptions
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Items))]
        Items,
        [DescriptionResourceKey(nameof(EnumCaptions.Select))]
        Select,
        [DescriptionResourceKey(nameof(EnumCaptions.Service))]
        Service,
    }

    /// <summary>
    /// A colour held as a single ARGB integer.
    /// </summary>
    public virtual int ArgbColor { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual string Code { get; set; }
    public virtual bool IsMain { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual string Note { get; set; }
    public virtual StoreVO Parent { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual bool SaveItemGroupRoot { get; set; }
    /// <summary>
    /// Null means no option was chosen, which differs from Items, whose value is 0.
    /// </summary>
    public virtual ServiceOptions? ServiceOption { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual IList<InvoiceItemSubscriptionVO> StoreSubscriptions { get; set; }
    public virtual NodeTypes Type { get; set; }
    public virtual bool IsApplyOnSubscription { get; set; }
}
