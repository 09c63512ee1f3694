// Stand-in for DevExpress (not the vendor's code), written for this project: how a field's values are grouped.

namespace DevExpress.XtraPivotGrid;

public enum PivotGroupInterval
{
    Default,
    Date,
    DateDay,
    DateDayOfWeek,
    DateDayOfYear,
    DateWeekOfMonth,
    DateWeekOfYear,
    DateMonth,
    DateMonthYear,
    DateQuarter,
    DateQuarterYear,
    DateYear,
    YearAge,
    MonthAge,
    WeekAge,
    DayAge,
    Alphabetical,
    Numeric
}
