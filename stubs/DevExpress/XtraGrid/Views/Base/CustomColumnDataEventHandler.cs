// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomUnboundColumnData.

namespace DevExpress.XtraGrid.Views.Base;

public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
