// Stand-in for DevExpress (not the vendor's code), written for this project: the ChartAnimationMode values the code uses.
namespace DevExpress.XtraCharts;

public enum ChartAnimationMode
{
    OnLoad,
    OnDataChanged,
}
