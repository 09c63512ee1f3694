// Stand-in for DevExpress (not the vendor's code), written for this project: handler of node events (AfterExpand, ...).

namespace DevExpress.XtraTreeList;

public delegate void NodeEventHandler(object sender, NodeEventArgs e);
