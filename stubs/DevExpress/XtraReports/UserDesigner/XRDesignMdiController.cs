// Stand-in for DevExpress (not the vendor's code), written for this project: opens reports in the design form's panel.
namespace DevExpress.XtraReports.UserDesigner;

using System.Windows.Forms;
using DevExpress.XtraReports.UI;

public class XRDesignMdiController
{
    private readonly Control _host;

    internal XRDesignMdiController(Control host)
    {
        _host = host;
    }

    public event DesignerLoadedEventHandler? DesignPanelLoaded;

    public XRDesignPanel? ActiveDesignPanel { get; private set; }

    public void OpenReport(XtraReport report)
    {
        if (ActiveDesignPanel == null)
        {
            ActiveDesignPanel = new XRDesignPanel { Dock = DockStyle.Fill };
            _host.Controls.Add(ActiveDesignPanel);
        }
        ActiveDesignPanel.OpenReport(report);
        DesignPanelLoaded?.Invoke(ActiveDesignPanel, new DesignerLoadedEventArgs(ActiveDesignPanel));
    }
}
