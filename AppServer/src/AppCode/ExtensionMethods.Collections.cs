using System.Collections;
using Data;
using NHibernate.Proxy;
using WinControls;

namespace AppServer.AppCode;

public static partial class ExtensionMethods
{
    /// <summary>Writes the table to an .xlsx workbook at the path.</summary>
    public static void SaveDataTableToExcel(this System.Data.DataTable table, string path) => FDM.ExcelWorkbook.Save(table, path);

    public static void AddList<T>(this IList<T> list, IEnumerable<T> items)
    {
        foreach (T item in items.ToList())
            list.Add(item);
    }

    public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
    {
        foreach (T item in items.ToList())
            action(item);
    }

    /// <summary>
    /// The index of the first matching item, or -1.
    /// </summary>
    public static int FindIndex<T>(this IList<T> list, Func<T, bool> match)
    {
        for (int i = 0; i < list.Count; i++)
            if (match(list[i]))
                return i;
        return -1;
    }

    /// <summary>
    /// Applies the change to the item at the index; an index outside the list changes nothing.
    /// </summary>
    public static void ModifyAt<T>(this IList<T> list, int index, Action<T> modify)
    {
        if (index >= 0 && index < list.Count)
            modify(list[index]);
    }

    /// <summary>
    /// Removes every item that matches; returns how many were removed.
    /// </summary>
    public static int RemoveAll<T>(this IList<T> list, Func<T, bool> match)
    {
        var removed = list.Where(match).ToList();
        foreach (T item in removed)
            list.Remove(item);
        return removed.Count;
    }

    /// <summary>
    /// The entities once each (by id), in their first order.
    /// </summary>
    public static IList<T> RemoveDuplicatesSet<T>(this IList<T> list) where T : AppBaseEntity =>
        list.GroupBy(o => o.Id).Select(g => g.First()).ToList();

    public static T As<T>(this object value) => (T)value;

    public static int ObjToInt(this object value) => Convert.ToInt32(value);

    /// <summary>
    /// Null for blank text; text that is not a whole number is refused with the field's name.
    /// </summary>
    public static int? TryParseNullableInt(this string text, string fieldName)
    {
        if (string.IsNullOrWhiteSpace(text))
            return null;
        if (int.TryParse(text.Trim(), out int value))
            return value;
        throw new FormatException($"{fieldName}: '{text}' is not a whole number");
    }

    /// <summary>The enum values of the list, each with its caption, for a look-up.</summary>
    public static List<EnumHelper.EnumerationValue> ToBindingList<T>(this ArrayList items) => EnumHelper.ToBindingList<T>(items);

    public static List<EnumHelper.EnumerationValue> ToBindingList<T>(this T[] items) where T : Enum => EnumHelper.ToBindingList(items);

    /// <summary>The loaded entity behind an NHibernate proxy (loading it if needed), or the entity itself.</summary>
    public static async Task<T> UnproxyAsync<T>(this T entity) where T : class
    {
        if (entity is INHibernateProxy proxy)
            return (T)await proxy.HibernateLazyInitializer.GetImplementationAsync(CancellationToken.None);
        return entity;
    }
}
