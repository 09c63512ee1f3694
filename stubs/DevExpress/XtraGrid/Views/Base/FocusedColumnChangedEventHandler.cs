// Stand-in for DevExpress (not the vendor's code), written for this project: handler of FocusedColumnChanged.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
