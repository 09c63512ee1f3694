// Stand-in for DevExpress (not the vendor's code), written for this project: the RadialMenuItemAutoSize values the code uses.
namespace DevExpress.XtraBars.Ribbon;

public enum RadialMenuItemAutoSize
{
    Default,
    None,
}
