// Stand-in for DevExpress (not the vendor's code), written for this project: the controls of a view's find panel.

namespace DevExpress.XtraGrid.Views.Base;

using System.Windows.Forms;

public class FindPanelItems
{
    private readonly ColumnView _view;

    internal FindPanelItems(ColumnView view) => _view = view;

    /// <summary>Adds a control to the find panel and shows the panel; before the view has its grid, once it is shown in one.</summary>
    public void AddControl(Control control)
    {
        _view.FindPanelControls.Add(control);
        _view.ShowFindPanelControls();
    }
}
