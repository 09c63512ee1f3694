// Stand-in for DevExpress (not the vendor's code), written for this project: display/edit format of a value.

namespace DevExpress.Utils;

public class FormatInfo
{
    private FormatType _formatType;
    private string _formatString = "";

    /// <summary>Raised when the format changes.</summary>
    public event EventHandler? Changed;

    public FormatType FormatType { get => _formatType; set { _formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public string FormatString { get => _formatString; set { _formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }

    /// <summary>Formats a value the way the format type and string say.</summary>
    public string GetDisplayText(object? value)
    {
        if (value is null || value is DBNull)
            return "";
        if (string.IsNullOrEmpty(FormatString))
            return value.ToString() ?? "";
        if (FormatString.Contains("{0"))
            return string.Format(FormatString, value);
        // A format the value's type does not take (a date format on a time span) shows the plain value.
        try { return value is IFormattable f ? f.ToString(FormatString, null) : value.ToString() ?? ""; }
        catch (FormatException) { return value.ToString() ?? ""; }
    }
}
