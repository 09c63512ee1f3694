using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AppServer.XtraGrid;

/// <summary>
/// Lets the rows of a view grow to show their whole text and, on request, the column headers to wrap theirs.
/// </summary>
public class AutoHeightHelper
{
    private readonly GridView _view;

    public AutoHeightHelper(GridView view)
    {
        _view = view;
        _view.OptionsView.RowAutoHeight = true;
    }

    /// <summary>
    /// The header captions of the view's columns wrap onto several lines.
    /// </summary>
    public void EnableColumnPanelAutoHeight()
    {
        foreach (GridColumn column in _view.Columns)
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
    }
}
