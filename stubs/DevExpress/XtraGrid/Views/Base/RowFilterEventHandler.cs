// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomRowFilter.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
