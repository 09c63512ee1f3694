// Stand-in for DevExpress (not the vendor's code), written for this project: a summary (sum, count, ...) of a field over the rows of a view.

namespace DevExpress.XtraGrid;

using DevExpress.Data;

public class GridSummaryItem
{
    private string _fieldName = "";

    public GridSummaryItem()
    {
    }

    public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
    {
        SummaryType = summaryType;
        _fieldName = fieldName ?? "";
        DisplayFormat = displayFormat ?? "";
    }

    public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;

    public string FieldName { get => _fieldName; set => _fieldName = value ?? ""; }

    /// <summary>Composite format for the value, such as "{0:n2}" or "Total={0}".</summary>
    public string DisplayFormat { get; set; } = "";

    public object? Tag { get; set; }

    /// <summary>The value last computed for this item.</summary>
    public object? SummaryValue { get; internal set; }

    /// <summary>The value formatted with DisplayFormat.</summary>
    public string SummaryText => GetDisplayText(SummaryValue);

    public string GetDisplayText(object? value)
    {
        if (value is null)
            return "";
        if (string.IsNullOrEmpty(DisplayFormat))
            return value is IFormattable f && value is not int ? f.ToString("n2", null) : value.ToString() ?? "";
        // A format the value's type does not take (a date format on a time span) shows the plain value.
        try { return DisplayFormat.Contains("{") ? string.Format(DisplayFormat, value) : value is IFormattable g ? g.ToString(DisplayFormat, null) : value.ToString() ?? ""; }
        catch (FormatException) { return value.ToString() ?? ""; }
    }

    /// <summary>Computes the summary of the given values (Custom is left to the caller).</summary>
    internal static object? Compute(SummaryItemType type, IEnumerable<object?> values)
    {
        var list = values.Where(v => v != null && v is not DBNull).ToList();
        switch (type)
        {
            case SummaryItemType.Count:
                return list.Count;
            case SummaryItemType.Sum:
                return list.Sum(ToDecimal);
            case SummaryItemType.Average:
                return list.Count == 0 ? 0m : list.Average(ToDecimal);
            case SummaryItemType.Min:
                return list.Count == 0 ? null : list.Min(v => (IComparable)v!);
            case SummaryItemType.Max:
                return list.Count == 0 ? null : list.Max(v => (IComparable)v!);
            default:
                return null;
        }
    }

    private static decimal ToDecimal(object? value)
    {
        try
        {
            return value is TimeSpan t ? (decimal)t.TotalHours : Convert.ToDecimal(value);
        }
        catch (Exception ex) when (ex is InvalidCastException or FormatException or OverflowException)
        {
            return 0m;
        }
    }
}
