// Stand-in for DevExpress (not the vendor's code), written for this project: handler of FieldValueDisplayText.

namespace DevExpress.XtraPivotGrid;

public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);
