// Stand-in for DevExpress (not the vendor's code), written for this project: whether tiles can be dragged to another group.

namespace DevExpress.XtraGrid.Views.Tile;

public class TileViewOptionsDragDrop
{
    public bool AllowDrag { get; set; }
}
