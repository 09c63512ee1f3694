// Stand-in for DevExpress (not the vendor's code), written for this project: the ScaleType values the code uses.
namespace DevExpress.XtraCharts;

public enum ScaleType
{
    Auto,
    Qualitative,
    Numerical,
    DateTime,
}
