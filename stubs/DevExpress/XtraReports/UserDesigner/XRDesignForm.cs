// Stand-in for DevExpress (not the vendor's code), written for this project: the window of the report designer.
namespace DevExpress.XtraReports.UserDesigner;

using System.Drawing;
using System.Windows.Forms;

public class XRDesignForm : Form
{
    public XRDesignForm()
    {
        Text = "Report Designer";
        Size = new Size(900, 650);
        StartPosition = FormStartPosition.CenterScreen;
        DesignMdiController = new XRDesignMdiController(this);
    }

    public XRDesignMdiController DesignMdiController { get; }
}
