// Stand-in for DevExpress (not the vendor's code), written for this project: a pie view; its titles head the chart's grid.
namespace DevExpress.XtraCharts;

public class PieSeriesView : SeriesViewBase
{
    public SeriesTitleCollection Titles { get; } = new();

    internal override SeriesLabelBase CreateLabel() => new PieSeriesLabel();
}
