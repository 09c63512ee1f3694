// Stand-in for DevExpress (not the vendor's code), written for this project: handler of RowStyle.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
