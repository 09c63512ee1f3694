// Stand-in for DevExpress (not the vendor's code), written for this project: the image of a band header.

namespace DevExpress.XtraGrid.Views.BandedGrid;

using System.Drawing;

public class GridBandImageOptions
{
    public Image? Image { get; set; }

    public DevExpress.Utils.Svg.SvgImage? SvgImage { get; set; }
}
