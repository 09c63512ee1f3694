// Stand-in for DevExpress (not the vendor's code), written for this project: the tile that was clicked.

namespace DevExpress.XtraEditors;

public class TileItemEventArgs : EventArgs
{
    public TileItemEventArgs(TileItem item)
    {
        Item = item;
    }

    public TileItem Item { get; }
}
