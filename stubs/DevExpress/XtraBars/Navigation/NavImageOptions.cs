// Stand-in for DevExpress (not the vendor's code), written for this project: the image of a navigation element or page.
namespace DevExpress.XtraBars.Navigation;

using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

public class NavImageOptions
{
    private Image? _image;

    internal event EventHandler? Changed;

    public Image? Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public SvgImage? SvgImage { get; set; }

    public Size SvgImageSize { get; set; }

    public DefaultBoolean AllowGlyphSkinning { get; set; } = DefaultBoolean.Default;
}
