// Stand-in for DevExpress (not the vendor's code), written for this project: the handler of events with RadialMenuMouseLeaveEventArgs.
namespace DevExpress.XtraBars.Ribbon;

public delegate void RadialMenuMouseLeaveEventHandler(object sender, RadialMenuMouseLeaveEventArgs e);
