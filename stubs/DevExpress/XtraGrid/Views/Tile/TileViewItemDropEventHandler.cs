// Stand-in for DevExpress (not the vendor's code), written for this project: handler of ItemDrop.

namespace DevExpress.XtraGrid.Views.Tile;

public delegate void TileViewItemDropEventHandler(object sender, ItemDropEventArgs e);
