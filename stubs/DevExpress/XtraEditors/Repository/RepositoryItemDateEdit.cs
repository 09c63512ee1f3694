// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a DateEdit.

namespace DevExpress.XtraEditors.Repository;

using System.Globalization;
using DevExpress.Utils;

public class RepositoryItemDateEdit : RepositoryItemPopupBase
{
    private DefaultBoolean _allowNullInput = DefaultBoolean.Default;

    public RepositoryItemDateEdit()
    {
        CalendarTimeProperties.PropertiesChanged += (_, _) => OnPropertiesChanged();
    }

    public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new();

    public DefaultBoolean AllowNullInput { get => _allowNullInput; set => Set(ref _allowNullInput, value); }

    /// <summary>
    /// This and the calendar settings below are only stored here, unlike DevExpress, where they
    /// shape the drop-down calendar.
    /// </summary>
    public DefaultBoolean CalendarTimeEditing { get; set; }

    public bool CalendarDateEditing { get; set; } = true;

    public DefaultBoolean VistaDisplayMode { get; set; }

    public CalendarView CalendarView { get; set; }

    public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }

    /// <summary>
    /// Only stored here, with MaxValue; DevExpress keeps dates outside them from being chosen.
    /// </summary>
    public DateTime MinValue { get; set; }

    public DateTime MaxValue { get; set; }

    /// <summary>The date pattern shown: the mask (when used as display format), else DisplayFormat, else the short date.</summary>
    public string GetDatePattern()
    {
        string format = UseMaskAsDisplayFormat && MaskSettings.MaskExpression.Length > 0 ? MaskSettings.MaskExpression
            : DisplayFormat.FormatString.Length > 0 ? DisplayFormat.FormatString : "d";
        if (format.Length != 1)
            return format;
        var info = CultureInfo.CurrentCulture.DateTimeFormat;
        return format switch
        {
            "d" => info.ShortDatePattern,
            "D" => info.LongDatePattern,
            "t" => info.ShortTimePattern,
            "T" => info.LongTimePattern,
            "g" => info.ShortDatePattern + " " + info.ShortTimePattern,
            "G" => info.ShortDatePattern + " " + info.LongTimePattern,
            "f" => info.LongDatePattern + " " + info.ShortTimePattern,
            "F" => info.FullDateTimePattern,
            "M" or "m" => info.MonthDayPattern,
            "Y" or "y" => info.YearMonthPattern,
            _ => info.ShortDatePattern
        };
    }

    public override string GetDisplayText(object? value) =>
        value is DateTime date ? date.ToString(GetDatePattern()) : base.GetDisplayText(value);

    public override BaseEdit CreateEditor() => new DateEdit(this);
}
