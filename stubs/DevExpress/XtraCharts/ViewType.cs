// Stand-in for DevExpress (not the vendor's code), written for this project: the ViewType values the code uses.
namespace DevExpress.XtraCharts;

public enum ViewType
{
    Bar,
    StackedBar,
    Pie,
}
