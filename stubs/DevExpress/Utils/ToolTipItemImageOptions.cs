// Stand-in for DevExpress (not the vendor's code), written for this project: the image of a tooltip line.

namespace DevExpress.Utils;

using System.Drawing;
using DevExpress.Utils.Svg;

public class ToolTipItemImageOptions
{
    public Image? Image { get; set; }

    public SvgImage? SvgImage { get; set; }
}
