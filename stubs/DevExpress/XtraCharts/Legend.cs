// Stand-in for DevExpress (not the vendor's code), written for this project: where and how a chart lists its series
// (the grid's column headers play that part here).
namespace DevExpress.XtraCharts;

using System.Drawing;

public class Legend
{
    public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;

    public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;

    public LegendDirection Direction { get; set; } = LegendDirection.TopToBottom;

    public LegendMarkerMode MarkerMode { get; set; } = LegendMarkerMode.Marker;

    public Size MarkerSize { get; set; }

    public Font? Font { get; set; }

    public int LegendID { get; set; } = -1;
}
