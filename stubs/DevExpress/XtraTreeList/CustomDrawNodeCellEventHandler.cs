// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomDrawNodeCell.

namespace DevExpress.XtraTreeList;

public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
