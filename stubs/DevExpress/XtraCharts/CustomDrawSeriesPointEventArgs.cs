// Stand-in for DevExpress (not the vendor's code), written for this project: lets a handler set the text shown for a point.
namespace DevExpress.XtraCharts;

public class CustomDrawSeriesPointEventArgs : EventArgs
{
    public CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, string labelText)
    {
        Series = series;
        SeriesPoint = point;
        LabelText = labelText;
    }

    public Series Series { get; }

    public SeriesPoint SeriesPoint { get; }

    public string LabelText { get; set; }
}
