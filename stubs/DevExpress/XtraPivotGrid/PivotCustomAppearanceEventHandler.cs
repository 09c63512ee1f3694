// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomAppearance.

namespace DevExpress.XtraPivotGrid;

public delegate void PivotCustomAppearanceEventHandler(object sender, PivotCustomAppearanceEventArgs e);
