// Stand-in for DevExpress (not the vendor's code), written for this project: reads and writes a field of a row (object members along a dotted path, or DataRowView columns).

namespace DevExpress.XtraGrid;

using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

internal static class RowValues
{
    public static bool Has(object row, string path)
    {
        if (row is DataRowView drv)
            return drv.Row.Table.Columns.Contains(path);
        return Find(row.GetType(), row, path.Split('.')[0]) != null;
    }

    public static object? Get(object? row, string path)
    {
        if (row is DataRowView drv)
            return drv.Row.Table.Columns.Contains(path) ? drv[path] : null;
        foreach (var part in path.Split('.'))
        {
            if (row == null)
                return null;
            var property = Find(row.GetType(), row, part);
            if (property == null)
                return null;
            row = property.GetValue(row);
        }
        return row;
    }

    public static void Set(object row, string path, object? value)
    {
        if (row is DataRowView drv)
        {
            if (drv.Row.Table.Columns.Contains(path))
                drv[path] = Convert(value, drv.Row.Table.Columns[path].DataType) ?? DBNull.Value;
            return;
        }
        var parts = path.Split('.');
        object? target = row;
        for (var i = 0; i < parts.Length - 1 && target != null; i++)
            target = Find(target.GetType(), target, parts[i])?.GetValue(target);
        if (target == null)
            return;
        var property = Find(target.GetType(), target, parts[parts.Length - 1]);
        if (property != null && !property.IsReadOnly)
            property.SetValue(target, Convert(value, property.PropertyType));
    }

    /// <summary>The type of a field, from the list's item properties.</summary>
    public static Type? MemberType(IList list, string path)
    {
        if (list.Count > 0 && list[0] is DataRowView drv)
            return drv.Row.Table.Columns.Contains(path) ? drv.Row.Table.Columns[path].DataType : null;
        var properties = ListBindingHelper.GetListItemProperties(list);
        PropertyDescriptor? property = null;
        foreach (var part in path.Split('.'))
        {
            property = properties.Find(part, true);
            if (property == null)
                return null;
            properties = TypeDescriptor.GetProperties(property.PropertyType);
        }
        return property?.PropertyType;
    }

    /// <summary>Converts a value to a member type (text typed in a cell, a number to an enum, ...).</summary>
    public static object? Convert(object? value, Type type)
    {
        if (value is DBNull)
            value = null;
        var target = Nullable.GetUnderlyingType(type) ?? type;
        if (value == null)
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        if (target.IsInstanceOfType(value))
            return value;
        if (value is string s && s.Length == 0 && target != typeof(string))
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        try
        {
            if (target.IsEnum)
                return value is string es ? Enum.Parse(target, es, true) : Enum.ToObject(target, value);
            if (target == typeof(Guid))
                return Guid.Parse(value.ToString()!);
            if (target == typeof(TimeSpan))
                return value is DateTime dt ? dt.TimeOfDay : TimeSpan.Parse(value.ToString()!);
            if (value is IConvertible)
                return System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
        }
        catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException or ArgumentException)
        {
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }
        var converter = TypeDescriptor.GetConverter(target);
        return converter.CanConvertFrom(value.GetType()) ? converter.ConvertFrom(value) : value;
    }

    private static PropertyDescriptor? Find(Type type, object instance, string name) =>
        TypeDescriptor.GetProperties(instance).Find(name, false) ?? TypeDescriptor.GetProperties(instance).Find(name, true);
}
