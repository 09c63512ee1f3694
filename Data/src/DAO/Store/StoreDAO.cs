using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class StoreDAO : RepositoryBase
{
    /// <summary>
    /// The screens name the two trees of StoreVO with several kinds: the stores (Store, Warehouse,
    /// MainGroup, ...) and the item groups (ItemGroup, Group, Classification, Item, ...). Each tree
    /// is stored under one kind; All (or None) means both.
    /// </summary>
    public static StoreVO.Kinds? StoredKind(StoreVO.Kinds kind) => kind switch
    {
        StoreVO.Kinds.Store or StoreVO.Kinds.Stores or StoreVO.Kinds.Warehouse or StoreVO.Kinds.StoreGroup
            or StoreVO.Kinds.StoreDefined or StoreVO.Kinds.Main or StoreVO.Kinds.MainGroup or StoreVO.Kinds.Normal
            or StoreVO.Kinds.Refrigerator or StoreVO.Kinds.Medical or StoreVO.Kinds.Stocks => StoreVO.Kinds.Store,
        StoreVO.Kinds.ItemGroup or StoreVO.Kinds.Group or StoreVO.Kinds.Classification or StoreVO.Kinds.Item
            or StoreVO.Kinds.Goods or StoreVO.Kinds.Services or StoreVO.Kinds.raw => StoreVO.Kinds.ItemGroup,
        StoreVO.Kinds.ALL or StoreVO.Kinds.None or StoreVO.Kinds.Null => null,
        _ => kind,
    };

    private IQueryable<StoreVO> OfKind(StoreVO.Kinds kind)
    {
        var stored = StoredKind(kind);
        var query = Session.Query<StoreVO>();
        return stored == null ? query : query.Where(o => o.Kind == stored.Value);
    }

    public async Task<StoreVO> GetBy(Guid id) => await GetBy<StoreVO>(id);

    public async Task<IList<StoreVO>> GetBy(StoreVO.Kinds kind) =>
        await OfKind(kind).OrderBy(o => o.Code).ToListAsync();

    /// <summary>The stores of the kind and node type whose code or name contains the text.</summary>
    public async Task<IList<StoreVO>> GetStoreBy(string text, StoreVO.Kinds kind, StoreVO.NodeTypes nodeType)
    {
        text ??= "";
        return await OfKind(kind).Where(o => o.Type == nodeType
                && (o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text)))
            .OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>The tree of the kind (each store with its Parent) whose code or name contains the text.</summary>
    public async Task<IList<StoreVO>> GetMainBy(string text, StoreVO.Kinds kind)
    {
        text ??= "";
        return await OfKind(kind).Fetch(o => o.Parent)
            .Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text))
            .OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>The tree of the kind for a search filter; withoutItems leaves out the item nodes.</summary>
    public async Task<IList<StoreVO>> GetForSearchCriteria(StoreVO.Kinds kind, bool withoutItems)
    {
        IQueryable<StoreVO> query = OfKind(kind).Fetch(o => o.Parent);
        if (withoutItems)
            query = query.Where(o => o.Type != StoreVO.NodeTypes.Item);
        return await query.OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>The store marked main, else the first store.</summary>
    public async Task<StoreVO> GetmainStore() =>
        await Session.Query<StoreVO>().Where(o => o.Kind == StoreVO.Kinds.Store)
            .OrderByDescending(o => o.IsMain).ThenBy(o => o.Code).FirstOrDefaultAsync();
    /// <summary>The next code of the kind's tree.</summary>
    public Task<string> GetNewCode(StoreVO.Kinds kind) =>
        GetNextCode<StoreVO>("Code", "e.Kind = :p", StoredKind(kind) ?? kind);

    /// <summary>True when a store or group lies under it, an item is in it, or a line or movement uses it.</summary>
    public async Task<bool> IsUsed(Guid storeId) =>
        await Session.Query<StoreVO>().AnyAsync(o => o.Parent.Id == storeId || o.Store.Id == storeId)
        || await Session.Query<ItemVO>().AnyAsync(o => o.ItemGroup.Id == storeId)
        || await Session.Query<InvoiceItemVO>().AnyAsync(o => o.Store.Id == storeId)
        || await Session.Query<InvoiceItemMovementVO>().AnyAsync(o => o.Store.Id == storeId);

    /// <summary>The item quantities on shelves, limited to the items, shelves and the shelves' stores given.</summary>
    public async Task<List<ShelfItemVO>> GetShelfItems(IList<Guid> itemIds, IList<Guid> shelfIds, IList<Guid> storeIds)
    {
        var query = Session.Query<ShelfItemVO>();
        if (itemIds?.Count > 0)
            query = query.Where(o => itemIds.Contains(o.Item.Id));
        if (shelfIds?.Count > 0)
            query = query.Where(o => shelfIds.Contains(o.Shelf.Id));
        if (storeIds?.Count > 0)
            query = query.Where(o => storeIds.Contains(o.Shelf.Store.Id) || storeIds.Contains(o.Shelf.Parent.Id));
        return await query.OrderBy(o => o.Shelf.Code).ThenBy(o => o.Item.Code).ToListAsync();
    }
    /// <summary>The group (with includeSelf) and every group below it, as code and id; read at once for the item entry filter.</summary>
    public Dictionary<string, Guid> GetTree(Guid id, bool includeSelf)
    {
        var all = Session.Query<StoreVO>().Select(o => new { o.Id, o.Code, ParentId = (Guid?)o.Parent.Id }).ToList();
        var result = new Dictionary<string, Guid>();
        var pending = new Queue<Guid>([id]);
        while (pending.Count > 0)
        {
            var current = pending.Dequeue();
            var node = all.FirstOrDefault(o => o.Id == current);
            if (node != null && (includeSelf || current != id))
                result[node.Code ?? node.Id.ToString()] = node.Id;
            foreach (var child in all.Where(o => o.ParentId == current && !result.ContainsValue(o.Id)))
                pending.Enqueue(child.Id);
        }
        return result;
    }
    /// <summary>The main store, read at once for the invoice grid's defaults.</summary>
    public StoreVO GetMainStoreNow() =>
        Session.Query<StoreVO>().Where(o => o.Kind == StoreVO.Kinds.Store)
            .OrderByDescending(o => o.IsMain).ThenBy(o => o.Code).FirstOrDefault();
}
