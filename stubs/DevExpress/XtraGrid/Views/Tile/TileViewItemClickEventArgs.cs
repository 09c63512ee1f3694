// Stand-in for DevExpress (not the vendor's code), written for this project: a click on a tile.

namespace DevExpress.XtraGrid.Views.Tile;

public class TileViewItemClickEventArgs : EventArgs
{
    public TileViewItemClickEventArgs(int rowHandle) => RowHandle = rowHandle;

    public int RowHandle { get; }
}
