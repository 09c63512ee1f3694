// Stand-in for DevExpress (not the vendor's code), written for this project: a field of a pivot grid: a member of the source records placed in an area.

namespace DevExpress.XtraPivotGrid;

using System.ComponentModel;
using System.Globalization;
using DevExpress.Utils;

/// <summary>
/// Holds a field's placement, sorting, summary and format settings. GroupValue turns a record's
/// value into its group key: DBNull gives null, non-dates change only under Alphabetical (first
/// character), and dates give a part such as quarter (May gives 2) or an age from today divided by
/// GroupIntervalNumericRange, at least 1.
/// </summary>
public class PivotGridField : Component
{
    private string _caption = "";

    public PivotGridField()
    {
    }

    public PivotGridField(string fieldName, PivotArea area)
    {
        FieldName = fieldName;
        Area = area;
    }

    public string Name { get; set; } = "";

    public string FieldName { get; set; } = "";

    public string Caption { get => _caption.Length > 0 ? _caption : FieldName; set => _caption = value ?? ""; }

    public PivotArea Area { get; set; }

    public int AreaIndex { get; set; }

    public bool Visible { get; set; } = true;

    public int Width { get; set; } = 100;

    public PivotSortOrder SortOrder { get; set; }

    public PivotSummaryType SummaryType { get; set; }

    public PivotGroupInterval GroupInterval { get; set; }

    public int GroupIntervalNumericRange { get; set; } = 10;

    public FormatInfo CellFormat { get; } = new();

    public FormatInfo ValueFormat { get; } = new();

    public FormatInfo TotalValueFormat { get; } = new();

    public FormatInfo TotalCellFormat { get; } = new();

    public FormatInfo GrandTotalCellFormat { get; } = new();

    public PivotGridFieldAppearances Appearance { get; } = new();

    public PivotGridFieldOptions Options { get; } = new();

    public object? Tag { get; set; }

    /// <summary>The value a record falls under, by the group interval.</summary>
    internal object? GroupValue(object? value)
    {
        if (value is DBNull)
            return null;
        if (value is not DateTime d)
            return GroupInterval == PivotGroupInterval.Alphabetical && value != null ? value.ToString()!.Substring(0, Math.Min(1, value.ToString()!.Length)) : value;
        var today = DateTime.Today;
        return GroupInterval switch
        {
            PivotGroupInterval.Date => d.Date,
            PivotGroupInterval.DateDay => d.Day,
            PivotGroupInterval.DateDayOfWeek => d.DayOfWeek,
            PivotGroupInterval.DateDayOfYear => d.DayOfYear,
            PivotGroupInterval.DateWeekOfMonth => (d.Day - 1) / 7 + 1,
            PivotGroupInterval.DateWeekOfYear => CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
            PivotGroupInterval.DateMonth => d.Month,
            PivotGroupInterval.DateMonthYear => new DateTime(d.Year, d.Month, 1),
            PivotGroupInterval.DateQuarter => (d.Month - 1) / 3 + 1,
            PivotGroupInterval.DateQuarterYear => $"{d.Year} Q{(d.Month - 1) / 3 + 1}",
            PivotGroupInterval.DateYear => d.Year,
            PivotGroupInterval.YearAge => (today - d.Date).Days / 365 / Math.Max(1, GroupIntervalNumericRange),
            PivotGroupInterval.MonthAge => ((today.Year - d.Year) * 12 + today.Month - d.Month) / Math.Max(1, GroupIntervalNumericRange),
            PivotGroupInterval.WeekAge => (today - d.Date).Days / 7 / Math.Max(1, GroupIntervalNumericRange),
            PivotGroupInterval.DayAge => (today - d.Date).Days / Math.Max(1, GroupIntervalNumericRange),
            _ => d,
        };
    }

    public override string ToString() => Caption;
}
