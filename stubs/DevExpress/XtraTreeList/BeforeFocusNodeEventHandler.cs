// Stand-in for DevExpress (not the vendor's code), written for this project: handler of BeforeFocusNode.

namespace DevExpress.XtraTreeList;

public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
