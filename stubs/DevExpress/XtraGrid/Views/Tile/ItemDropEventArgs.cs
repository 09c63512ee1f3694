// Stand-in for DevExpress (not the vendor's code), written for this project: a tile dropped on another group (kanban column): its row now holds the group value.

namespace DevExpress.XtraGrid.Views.Tile;

public class ItemDropEventArgs : EventArgs
{
    public ItemDropEventArgs(int rowHandle, object? groupValue)
    {
        RowHandle = rowHandle;
        GroupValue = groupValue;
    }

    public int RowHandle { get; }

    public object? GroupValue { get; }
}
