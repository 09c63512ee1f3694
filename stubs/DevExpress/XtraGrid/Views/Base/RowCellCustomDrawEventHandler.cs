// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomDrawCell.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
