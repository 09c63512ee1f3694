using Data.VO.Commons;

namespace Data.VO.Store;

public class StoreVO : EntityBase
{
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

    public enum NodeTypes
    {
        Detail,
        Group,
        Item,
        Leaf,
        Main,
        Node,
        Parent,
        Shelf,
        Store,
        Sub,
        SubTotal,
    }

    public enum ServiceOptions
    {
        Items,
        Select,
        Service,
    }

    public virtual int ArgbColor { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual string Code { get; set; }
    public virtual bool IsMain { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual string Note { get; set; }
    public virtual StoreVO Parent { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual bool SaveItemGroupRoot { get; set; }
    public virtual ServiceOptions? ServiceOption { get; set; }
    public virtual StoreVO Store { get; set; }
    public virtual IList<InvoiceItemSubscriptionVO> StoreSubscriptions { get; set; }
    public virtual NodeTypes Type { get; set; }
    public virtual bool IsApplyOnSubscription { get; set; }
}
