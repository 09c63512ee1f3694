// Stand-in for DevExpress (not the vendor's code), written for this project: the inner margins of a chart.
namespace DevExpress.XtraCharts;

using System.Windows.Forms;

public class ChartPadding
{
    private readonly Control _owner;

    internal ChartPadding(Control owner)
    {
        _owner = owner;
    }

    public int Left { get => _owner.Padding.Left; set => _owner.Padding = new Padding(value, Top, Right, Bottom); }

    public int Top { get => _owner.Padding.Top; set => _owner.Padding = new Padding(Left, value, Right, Bottom); }

    public int Right { get => _owner.Padding.Right; set => _owner.Padding = new Padding(Left, Top, value, Bottom); }

    public int Bottom { get => _owner.Padding.Bottom; set => _owner.Padding = new Padding(Left, Top, Right, value); }
}
