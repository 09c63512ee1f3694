// Stand-in for DevExpress (not the vendor's code), written for this project: the handler of events with NavElementEventArgs.
namespace DevExpress.XtraBars.Navigation;

public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);
