// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a time span editor.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
{
    /// <summary>Typed text becomes a TimeSpan when it reads as one.</summary>
    public override object? ParseEditText(string text, object? currentValue) =>
        TimeSpan.TryParse(text, out var span) ? span : base.ParseEditText(text, currentValue);

    public override string GetDisplayText(object? value) =>
        value is TimeSpan span && DisplayFormat.FormatString.Length > 0 ? new DateTime(1, 1, 1).Add(span.Duration()).ToString(DisplayFormat.FormatString) : base.GetDisplayText(value);
}
