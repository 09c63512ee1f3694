// Stand-in for DevExpress (not the vendor's code), written for this project: handler of ItemCustomize.

namespace DevExpress.XtraGrid.Views.Tile;

public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);
