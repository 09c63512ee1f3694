// Stand-in for DevExpress (not the vendor's code), written for this project: the images of a bar item.
namespace DevExpress.XtraBars;

using System.Drawing;
using DevExpress.Utils.Svg;

public class BarItemImageOptions
{
    private Image? _image, _largeImage;
    private SvgImage? _svgImage;

    internal event EventHandler? Changed;

    public Image? Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public Image? LargeImage { get => _largeImage; set { _largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public SvgImage? SvgImage { get => _svgImage; set { _svgImage = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public Size SvgImageSize { get; set; }

    public int ImageIndex { get; set; } = -1;

    /// <summary>The picture a menu shows for the item: the small image, else the large one.</summary>
    internal Image? MenuImage => _image ?? _largeImage;
}
