// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomDrawGroupRow.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
