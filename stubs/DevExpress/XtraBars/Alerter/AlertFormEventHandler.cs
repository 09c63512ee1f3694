// Stand-in for DevExpress (not the vendor's code), written for this project: handler of AlertControl.BeforeFormShow.
namespace DevExpress.XtraBars.Alerter;

public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
