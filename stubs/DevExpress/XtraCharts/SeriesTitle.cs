// Stand-in for DevExpress (not the vendor's code), written for this project: a title of a pie series.
namespace DevExpress.XtraCharts;

public class SeriesTitle
{
    public string Text { get; set; } = "";

    public int Indent { get; set; }
}
