// Stand-in for DevExpress (not the vendor's code), written for this project: how tiles are arranged.

namespace DevExpress.XtraGrid.Views.Tile;

public enum TileViewLayoutMode
{
    Default,
    List,
    Kanban
}
