// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CellValueChanged and CellValueChanging.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
