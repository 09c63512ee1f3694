// Stand-in for DevExpress (not the vendor's code), written for this project: handler of FocusedRowChanged.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
