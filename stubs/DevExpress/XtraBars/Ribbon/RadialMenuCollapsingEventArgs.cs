// Stand-in for DevExpress (not the vendor's code), written for this project: lets a handler keep a radial menu open.
namespace DevExpress.XtraBars.Ribbon;

using System.ComponentModel;

public class RadialMenuCollapsingEventArgs : CancelEventArgs
{
}
