namespace Data.Search.Store;

/// <summary>The filter of the shelf quantity list: the chosen items, shelves and stores (empty = all).</summary>
public class ShelfItemSH
{
    public IList<Guid> ItemIdList { get; set; } = new List<Guid>();

    public IList<Guid> ShelfIdList { get; set; } = new List<Guid>();

    public IList<Guid> StoreIdList { get; set; } = new List<Guid>();
}
