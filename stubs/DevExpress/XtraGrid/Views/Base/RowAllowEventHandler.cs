// Stand-in for DevExpress (not the vendor's code), written for this project: handler of BeforeLeaveRow.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
