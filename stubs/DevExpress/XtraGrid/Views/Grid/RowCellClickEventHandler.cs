// Stand-in for DevExpress (not the vendor's code), written for this project: handler of RowCellClick.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
