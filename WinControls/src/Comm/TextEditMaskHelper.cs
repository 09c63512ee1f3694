using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace WinControls.Comm;

/// <summary>
/// Turns the MaskType chosen on an editor into its input mask.
/// </summary>
public static class TextEditMaskHelper
{
    public enum MaskTypes
    {
        None,
        Default,
        Standard,
        Text,
        Numeric,
        Integer,
        Regex,
        RegEx,
        Regular,
        Custom
    }

    /// <summary>
    /// None, Default, Standard and Text leave free text; the expression kinds use mask, or a
    /// number pattern when it is empty.
    /// </summary>
    public static void ApplyMask(TextEdit edit, MaskTypes maskType, string mask = "")
    {
        switch (maskType)
        {
            case MaskTypes.Numeric:
                SetMask(edit, MaskType.Numeric, string.IsNullOrEmpty(mask) ? "n2" : mask);
                break;
            case MaskTypes.Integer:
                SetMask(edit, MaskType.Numeric, string.IsNullOrEmpty(mask) ? "n0" : mask);
                break;
            case MaskTypes.Regex:
            case MaskTypes.RegEx:
                SetMask(edit, MaskType.RegEx, string.IsNullOrEmpty(mask) ? @"\d*\.?\d*" : mask);
                break;
            case MaskTypes.Regular:
                SetMask(edit, MaskType.Regular, string.IsNullOrEmpty(mask) ? "9999999999" : mask);
                break;
            case MaskTypes.Custom:
                if (!string.IsNullOrEmpty(mask))
                    SetMask(edit, MaskType.Custom, mask);
                break;
            default:
                break;
        }
    }

    private static void SetMask(TextEdit edit, MaskType maskType, string mask)
    {
        edit.Properties.Mask.MaskType = maskType;
        edit.Properties.Mask.EditMask = mask;
    }
}
