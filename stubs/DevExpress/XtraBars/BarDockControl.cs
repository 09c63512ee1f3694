// Stand-in for DevExpress (not the vendor's code), written for this project: an edge of the form where bars dock; it holds no bars here, so it stays empty.
namespace DevExpress.XtraBars;

using System.Windows.Forms;

public class BarDockControl : Panel
{
    public BarManager? Manager { get; set; }
}
