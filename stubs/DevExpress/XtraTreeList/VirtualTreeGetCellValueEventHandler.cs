// Stand-in for DevExpress (not the vendor's code), written for this project: handler of VirtualTreeGetCellValue.

namespace DevExpress.XtraTreeList;

public delegate void VirtualTreeGetCellValueEventHandler(object sender, VirtualTreeGetCellValueInfo e);
