// Stand-in for DevExpress (not the vendor's code), written for this project: the handler of events with RadialMenuCollapsingEventArgs.
namespace DevExpress.XtraBars.Ribbon;

public delegate void RadialMenuCollapsingEventHandler(object sender, RadialMenuCollapsingEventArgs e);
