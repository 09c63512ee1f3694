// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CalcRowHeight.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);
