// Stand-in for DevExpress (not the vendor's code), written for this project: handler of CustomDrawFooterCell and CustomDrawRowFooterCell.

namespace DevExpress.XtraGrid.Views.Grid;

public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
