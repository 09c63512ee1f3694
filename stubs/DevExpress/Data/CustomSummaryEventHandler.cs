// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomSummaryCalculate.

namespace DevExpress.Data;

public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
