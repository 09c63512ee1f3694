// Stand-in for DevExpress (not the vendor's code), written for this project: a title shown above the chart.
namespace DevExpress.XtraCharts;

using System.Drawing;

public class ChartTitle
{
    public string Text { get; set; } = "";

    public Font? Font { get; set; }
}
