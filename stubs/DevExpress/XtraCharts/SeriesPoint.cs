// Stand-in for DevExpress (not the vendor's code), written for this project: one argument and its value(s); Tag is the bound data row.
namespace DevExpress.XtraCharts;

public class SeriesPoint
{
    public SeriesPoint(object? argument, params double[] values)
    {
        Argument = argument;
        Values = values;
    }

    public object? Argument { get; set; }

    public double[] Values { get; set; }

    public object? Tag { get; set; }

    public double Value => Values.Length > 0 ? Values[0] : 0;
}
