// Stand-in for DevExpress (not the vendor's code), written for this project: handler of RowClick.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
