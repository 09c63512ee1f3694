namespace WinControls.DevExpressControls;

/// <summary>
/// What a DevDateEdit edits; DevDateEdit.DateFormat gives the mask of each kind.
/// </summary>
public enum DateTypes
{
    Date,
    DateTime,
    Time,
    MonthYear,
    All,
    Datetime,
    DateOnly,
    Day,
    Default,
    From,
    FullDateWithTime,
    GeorgianDate,
    GergorianAndHijri,
    GregorainNoYear,
    Gregorian,
    GregorianDateTime,
    Hijri,
    Miladi,
    None,
    Normal,
    ShortDate,
    Standard,
    System
}
