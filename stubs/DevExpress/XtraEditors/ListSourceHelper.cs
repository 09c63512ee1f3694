// Stand-in for DevExpress (not the vendor's code), written for this project: reads the rows of a data source and the members of a row.

namespace DevExpress.XtraEditors;

using System.Collections;
using System.ComponentModel;

internal static class ListSourceHelper
{
    /// <summary>The rows of a list, table, dictionary or any enumerable.</summary>
    public static IEnumerable<object> Rows(object? dataSource)
    {
        if (dataSource is IListSource listSource)
            dataSource = listSource.GetList();
        if (dataSource is IEnumerable enumerable && dataSource is not string)
            foreach (var row in enumerable)
                if (row != null)
                    yield return row;
    }

    /// <summary>A member of a row by name; the row itself when the name is empty or not found.</summary>
    public static object? Member(object row, string? name)
    {
        if (string.IsNullOrEmpty(name))
            return row;
        var property = TypeDescriptor.GetProperties(row).Find(name, true);
        return property != null ? property.GetValue(row) : row;
    }

    /// <summary>Equality of key values, letting enums match their numbers.</summary>
    public static bool KeyEquals(object? a, object? b)
    {
        if (a is DBNull)
            a = null;
        if (b is DBNull)
            b = null;
        if (Equals(a, b))
            return true;
        if (a is null || b is null)
            return false;
        if ((a is Enum || b is Enum) && IsIntegral(a) && IsIntegral(b))
            return Convert.ToInt64(a) == Convert.ToInt64(b);
        return false;
    }

    private static bool IsIntegral(object value) =>
        value is Enum || value is int || value is long || value is short || value is byte || value is uint || value is ulong || value is ushort || value is sbyte;
}
