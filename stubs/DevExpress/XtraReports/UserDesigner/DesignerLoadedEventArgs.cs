// Stand-in for DevExpress (not the vendor's code), written for this project: the design panel that has just opened a report.
namespace DevExpress.XtraReports.UserDesigner;

public class DesignerLoadedEventArgs : EventArgs
{
    public DesignerLoadedEventArgs(XRDesignPanel panel)
    {
        DesignPanel = panel;
    }

    public XRDesignPanel DesignPanel { get; }
}
