// Stand-in for DevExpress (not the vendor's code), written for this project: image shown on an editor button.

namespace DevExpress.XtraEditors.Controls;

using System.Drawing;
using DevExpress.Utils.Svg;

public class EditorButtonImageOptions
{
    public Image? Image { get; set; }

    public SvgImage? SvgImage { get; set; }

    public Size SvgImageSize { get; set; }

    public DevExpress.XtraEditors.ImageLocation Location { get; set; }

    /// <summary>The picture to draw: the image, or the SVG rendered at its size.</summary>
    public Image? GetImage() => Image ?? SvgImage?.Render(SvgImageSize.IsEmpty ? new Size(16, 16) : SvgImageSize);
}
