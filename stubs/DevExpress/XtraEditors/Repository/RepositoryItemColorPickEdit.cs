// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a ColorPickEdit.

namespace DevExpress.XtraEditors.Repository;

using System.Drawing;

public class RepositoryItemColorPickEdit : RepositoryItemPopupBase
{
    /// <summary>The colour an empty value stands for.</summary>
    public Color AutomaticColor { get; set; } = Color.Black;

    public override string GetDisplayText(object? value) =>
        value is Color color ? (color.IsEmpty ? "Automatic" : color.IsNamedColor ? color.Name : $"{color.R}, {color.G}, {color.B}") : base.GetDisplayText(value);
}
