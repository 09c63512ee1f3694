// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomRowCellEdit and CustomRowCellEditForEditing.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
