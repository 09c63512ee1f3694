// Stand-in for DevExpress (not the vendor's code), written for this project: the record navigator of a grid control (shown when UseEmbeddedNavigator is set).

namespace DevExpress.XtraGrid;

using System.Windows.Forms;

public class GridControlNavigator
{
    public GridControlNavigator(GridControl grid)
    {
        Buttons = new NavigatorButtons(grid);
    }

    public Padding Margin { get; set; }

    public NavigatorButtons Buttons { get; }
}

/// <summary>The navigator's buttons; EndEdit commits the pending edit of the grid's main view.</summary>
public class NavigatorButtons
{
    public NavigatorButtons(GridControl grid)
    {
        EndEdit = new DevExpress.XtraEditors.NavigatorButtonBase(() =>
        {
            if (grid.MainView is DevExpress.XtraGrid.Views.Base.ColumnView view)
            {
                view.CloseEditor();
                view.UpdateCurrentRow();
            }
        });
    }

    public DevExpress.XtraEditors.NavigatorButtonBase EndEdit { get; }

    public void DoClick(DevExpress.XtraEditors.NavigatorButtonBase button) => button.PerformClick();
}
