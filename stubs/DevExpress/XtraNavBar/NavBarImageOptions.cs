// Stand-in for DevExpress (not the vendor's code), written for this project: the images of a nav bar group or item.
namespace DevExpress.XtraNavBar;

using System.Drawing;
using DevExpress.Utils.Svg;

public class NavBarImageOptions
{
    public Image? SmallImage { get; set; }

    public Image? LargeImage { get; set; }

    public SvgImage? SvgImage { get; set; }

    public Size SvgImageSize { get; set; }
}
