// Stand-in for DevExpress (not the vendor's code), written for this project: handler of PopupMenuShowing.

namespace DevExpress.XtraTreeList;

public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
