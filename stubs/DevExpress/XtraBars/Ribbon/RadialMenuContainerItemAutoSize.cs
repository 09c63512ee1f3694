// Stand-in for DevExpress (not the vendor's code), written for this project: the RadialMenuContainerItemAutoSize values the code uses.
namespace DevExpress.XtraBars.Ribbon;

public enum RadialMenuContainerItemAutoSize
{
    Default,
    None,
}
