// Stand-in for DevExpress (not the vendor's code), written for this project: handler of FocusedNodeChanged.

namespace DevExpress.XtraTreeList;

public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
