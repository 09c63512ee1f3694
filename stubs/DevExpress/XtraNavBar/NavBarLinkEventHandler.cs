// Stand-in for DevExpress (not the vendor's code), written for this project: the handler of events with NavBarLinkEventArgs.
namespace DevExpress.XtraNavBar;

public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
