// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomColumnDisplayText.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
