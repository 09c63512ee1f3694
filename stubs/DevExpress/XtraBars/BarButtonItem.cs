// Stand-in for DevExpress (not the vendor's code), written for this project: a clickable button of a ribbon, menu or bar.
namespace DevExpress.XtraBars;

public class BarButtonItem : BarItem
{
}
