// Stand-in for DevExpress (not the vendor's code), written for this project: handler of MasterRowGetChildList.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
