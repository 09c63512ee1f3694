// Stand-in for DevExpress (not the vendor's code), written for this project: the image shown beside a layout item caption.

namespace DevExpress.XtraLayout;

using System.Drawing;
using DevExpress.Utils.Svg;

public class LayoutControlItemImageOptions
{
    public Image? Image { get; set; }

    public SvgImage? SvgImage { get; set; }
}
