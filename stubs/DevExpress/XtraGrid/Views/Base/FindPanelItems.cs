// Stand-in for DevExpress (not the vendor's code), written for this project: the controls of a view's find panel.

namespace DevExpress.XtraGrid.Views.Base;

using System.Windows.Forms;

public class FindPanelItems
{
    private readonly Control _panel;

    internal FindPanelItems(Control panel) => _panel = panel;

    /// <summary>Adds a control to the find panel and shows the panel.</summary>
    public void AddControl(Control control)
    {
        _panel.Controls.Add(control);
        _panel.Visible = true;
    }
}
