// Stand-in for DevExpress (not the vendor's code), written for this project: the handler of events with NavBarGroupEventArgs.
namespace DevExpress.XtraNavBar;

public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
