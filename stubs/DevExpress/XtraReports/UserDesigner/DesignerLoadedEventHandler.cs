// Stand-in for DevExpress (not the vendor's code), written for this project: handler of XRDesignMdiController.DesignPanelLoaded.
namespace DevExpress.XtraReports.UserDesigner;

public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);
