// Stand-in for DevExpress (not the vendor's code), written for this project: lets code change the tile of a row.

namespace DevExpress.XtraGrid.Views.Tile;

public class TileViewItemCustomizeEventArgs : EventArgs
{
    public TileViewItemCustomizeEventArgs(int rowHandle, TileViewItem item, TileViewHtmlElement htmlElement)
    {
        RowHandle = rowHandle;
        Item = item;
        HtmlElement = htmlElement;
    }

    public int RowHandle { get; }

    public TileViewItem Item { get; }

    public TileViewHtmlElement HtmlElement { get; }
}
