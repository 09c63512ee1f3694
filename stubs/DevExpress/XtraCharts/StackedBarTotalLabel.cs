// Stand-in for DevExpress (not the vendor's code), written for this project: the total over each stack; when visible the grid adds a Total column.
namespace DevExpress.XtraCharts;

public class StackedBarTotalLabel
{
    public bool Visible { get; set; }

    public bool ShowConnector { get; set; }

    /// <summary>Pattern of the total, {V} being the sum of the stack.</summary>
    public string TextPattern { get; set; } = "{V}";
}
