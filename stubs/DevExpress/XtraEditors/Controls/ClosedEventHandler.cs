// Stand-in for DevExpress (not the vendor's code), written for this project: handler of Closed.

namespace DevExpress.XtraEditors.Controls;

public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
