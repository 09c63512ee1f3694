// Stand-in for DevExpress (not the vendor's code), written for this project: handler of ItemClick and ItemDoubleClick.

namespace DevExpress.XtraGrid.Views.Tile;

public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);
