// Stand-in for DevExpress (not the vendor's code), written for this project: the LegendMarkerMode values the code uses.
namespace DevExpress.XtraCharts;

public enum LegendMarkerMode
{
    Marker,
    None,
    CheckBox,
    CheckBoxAndMarker,
}
