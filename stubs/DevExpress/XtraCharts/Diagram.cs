// Stand-in for DevExpress (not the vendor's code), written for this project: the plotting area of a chart.
namespace DevExpress.XtraCharts;

using System.ComponentModel;

public abstract class Diagram : ISupportInitialize
{
    /// <summary>True between the Designer's BeginInit and EndInit.</summary>
    public bool IsLoading { get; private set; }

    public void BeginInit() => IsLoading = true;

    public void EndInit() => IsLoading = false;
}
