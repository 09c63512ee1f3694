// Stand-in for DevExpress (not the vendor's code), written for this project: the titles of a pie series.
namespace DevExpress.XtraCharts;

using System.Collections.ObjectModel;

public class SeriesTitleCollection : Collection<SeriesTitle>
{
}
