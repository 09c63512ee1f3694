namespace Business;

public static class ListExtensions
{
    /// <summary>Appends the items (none when null) to the list in their order.</summary>
    public static void AddListBE<T>(this IList<T> list, IEnumerable<T> items)
    {
        if (items == null)
            return;
        foreach (var item in items.ToList())
            list.Add(item);
    }
}
