// Stand-in for DevExpress (not the vendor's code), written for this project: handler of ItemClick.

namespace DevExpress.XtraEditors;

public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);
