// Stand-in for DevExpress (not the vendor's code), written for this project: handler of RowUpdated.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
