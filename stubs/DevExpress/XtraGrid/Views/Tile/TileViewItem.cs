// Stand-in for DevExpress (not the vendor's code), written for this project: the tile of one row, with its own copies of the template elements.

namespace DevExpress.XtraGrid.Views.Tile;

public class TileViewItem
{
    internal TileViewItem(List<TileViewItemElement> elements) => Elements = elements;

    public List<TileViewItemElement> Elements { get; }
}
