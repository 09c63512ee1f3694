// Stand-in for DevExpress (not the vendor's code), written for this project: a column shown in a lookup drop-down.

namespace DevExpress.XtraEditors.Controls;

/// <summary>
/// Holds one lookup column's settings; Format applies a non-empty FormatString to IFormattable
/// values, otherwise Convert.ToString, so null gives an empty string.
/// </summary>
public class LookUpColumnInfo
{
    public LookUpColumnInfo()
    {
    }

    public LookUpColumnInfo(string fieldName, string caption)
    {
        FieldName = fieldName;
        Caption = caption;
    }

    public LookUpColumnInfo(string fieldName, int width, string caption)
    {
        FieldName = fieldName;
        Width = width;
        Caption = caption;
    }

    public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment)
    {
        FieldName = fieldName;
        Caption = caption;
        Width = width;
        FormatType = formatType;
        FormatString = formatString;
        Visible = visible;
        Alignment = alignment;
    }

    public string FieldName { get; set; } = "";

    public string Caption { get; set; } = "";

    public int Width { get; set; }

    public bool Visible { get; set; } = true;

    public DevExpress.Utils.FormatType FormatType { get; set; }

    public string FormatString { get; set; } = "";

    public DevExpress.Utils.HorzAlignment Alignment { get; set; }

    /// <summary>A value of this column as text, formatted by FormatString.</summary>
    public string Format(object? value) =>
        FormatString.Length > 0 && value is IFormattable f ? f.ToString(FormatString, null) : Convert.ToString(value) ?? "";
}
