// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomCellDisplayText.

namespace DevExpress.XtraPivotGrid;

public delegate void PivotCellDisplayTextEventHandler(object sender, PivotCellDisplayTextEventArgs e);
