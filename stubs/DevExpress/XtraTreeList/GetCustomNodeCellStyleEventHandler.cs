// Stand-in for DevExpress (not the vendor's code), written for this project: handler of NodeCellStyle.

namespace DevExpress.XtraTreeList;

public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
