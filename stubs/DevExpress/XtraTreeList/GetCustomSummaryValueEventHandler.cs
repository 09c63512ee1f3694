// Stand-in for DevExpress (not the vendor's code), written for this project: handler of GetCustomSummaryValue.

namespace DevExpress.XtraTreeList;

public delegate void GetCustomSummaryValueEventHandler(object sender, GetCustomSummaryValueEventArgs e);
