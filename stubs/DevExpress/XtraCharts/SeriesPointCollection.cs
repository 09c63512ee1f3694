// Stand-in for DevExpress (not the vendor's code), written for this project: the points of an unbound series.
namespace DevExpress.XtraCharts;

using System.Collections.ObjectModel;

public class SeriesPointCollection : Collection<SeriesPoint>
{
}
