// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CellValueChanged of a tree list.

namespace DevExpress.XtraTreeList;

public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
