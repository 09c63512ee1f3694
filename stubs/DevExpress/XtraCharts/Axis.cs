// Stand-in for DevExpress (not the vendor's code), written for this project: an axis of a bar chart.
namespace DevExpress.XtraCharts;

public class Axis
{
    /// <summary>The panes the axis shows in, as the Designer writes them ("-1" is the default pane).</summary>
    public string VisibleInPanesSerializable { get; set; } = "-1";
}
