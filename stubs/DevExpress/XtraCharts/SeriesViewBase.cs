// Stand-in for DevExpress (not the vendor's code), written for this project: the kind of a series' view, which decides its label.
namespace DevExpress.XtraCharts;

using System.ComponentModel;

public abstract class SeriesViewBase : ISupportInitialize
{
    /// <summary>True between the Designer's BeginInit and EndInit.</summary>
    public bool IsLoading { get; private set; }

    public void BeginInit() => IsLoading = true;

    public void EndInit() => IsLoading = false;

    internal abstract SeriesLabelBase CreateLabel();

    internal static SeriesViewBase Create(ViewType viewType) => viewType switch
    {
        ViewType.Pie => new PieSeriesView(),
        ViewType.StackedBar => new StackedBarSeriesView(),
        _ => new BarSeriesView(),
    };
}
