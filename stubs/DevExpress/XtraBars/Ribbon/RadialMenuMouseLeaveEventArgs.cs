// Stand-in for DevExpress (not the vendor's code), written for this project: raised when the pointer leaves a radial menu.
namespace DevExpress.XtraBars.Ribbon;

public class RadialMenuMouseLeaveEventArgs : EventArgs
{
}
