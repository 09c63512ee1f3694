// Stand-in for DevExpress (not the vendor's code), written for this project: layout options of a BarManager.
namespace DevExpress.XtraBars;

public class BarManagerOptionsLayout
{
    public bool ResetRecentItems { get; set; } = true;
}
