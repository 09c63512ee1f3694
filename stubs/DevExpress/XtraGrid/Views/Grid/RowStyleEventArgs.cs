// Stand-in for DevExpress (not the vendor's code), written for this project: lets code style a row.

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils;

public class RowStyleEventArgs : EventArgs
{
    public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, GridRowCellState state)
    {
        RowHandle = rowHandle;
        Appearance = appearance;
        State = state;
    }

    public int RowHandle { get; }

    public AppearanceObject Appearance { get; }

    public GridRowCellState State { get; }

    public bool HighPriority { get; set; }
}
