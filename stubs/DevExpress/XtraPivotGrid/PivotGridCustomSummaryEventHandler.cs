// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomSummary.

namespace DevExpress.XtraPivotGrid;

public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);
