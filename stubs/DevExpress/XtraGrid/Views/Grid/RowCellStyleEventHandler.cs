// Stand-in for DevExpress (not the vendor's code), written for this project: handler of RowCellStyle.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
