// Stand-in for DevExpress (not the vendor's code), written for this project: what a saved layout of a tile view holds.

namespace DevExpress.XtraGrid.Views.Tile;

public class TileViewOptionsLayout
{
    public bool StoreAllOptions { get; set; }

    public bool StoreAppearance { get; set; }
}
