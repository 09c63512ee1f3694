// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomDrawRowIndicator.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
