// Stand-in for DevExpress (not the vendor's code), written for this project: reads a data member ("A" or "A.B.C") from a data row.
namespace DevExpress.XtraCharts;

using System.Collections;
using System.ComponentModel;
using System.Data;

internal static class DataMemberReader
{
    /// <summary>The rows of a data source: a list, a DataTable, a DataView or any sequence.</summary>
    public static IEnumerable<object> Rows(object? dataSource) => dataSource switch
    {
        null => Enumerable.Empty<object>(),
        DataTable table => table.DefaultView.Cast<object>(),
        DataSet set when set.Tables.Count > 0 => set.Tables[0].DefaultView.Cast<object>(),
        IListSource source => Rows(source.GetList()),
        string => new object[] { dataSource },
        IEnumerable sequence => sequence.Cast<object>().Where(r => r != null),
        _ => new[] { dataSource },
    };

    public static object? Read(object? row, string? member)
    {
        if (row == null || string.IsNullOrEmpty(member))
            return row;
        object? value = row;
        foreach (var part in member!.Split('.'))
        {
            if (value == null)
                return null;
            if (value is DataRowView view)
            {
                value = view.Row.Table.Columns.Contains(part) ? view[part] : null;
                value = value is DBNull ? null : value;
                continue;
            }
            var property = TypeDescriptor.GetProperties(value).Find(part, true);
            value = property?.GetValue(value);
        }
        return value;
    }

    public static double ReadNumber(object? row, string? member)
    {
        var value = Read(row, member);
        if (value == null)
            return 0;
        try
        {
            return Convert.ToDouble(value, System.Globalization.CultureInfo.CurrentCulture);
        }
        catch (FormatException)
        {
            return 0;
        }
        catch (InvalidCastException)
        {
            return 0;
        }
    }
}
