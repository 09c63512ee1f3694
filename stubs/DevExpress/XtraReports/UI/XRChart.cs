// Stand-in for DevExpress (not the vendor's code), written for this project: a chart inside a report, printed as its table.
namespace DevExpress.XtraReports.UI;

using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

public class XRChart : XRControl
{
    public object? DataSource { get; set; }

    public SeriesCollection Series { get; } = new();

    public override string GetPrintText(object? row)
    {
        using var chart = new ChartControl { DataSource = DataSource };
        chart.Series.AddRange(Series.ToArray());
        return string.Join(Environment.NewLine, PrintableComponentLink.TableLines(chart.BuildTable()));
    }
}
