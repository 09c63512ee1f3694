// Stand-in for DevExpress (not the vendor's code), written for this project: what is selected with several rows.

namespace DevExpress.XtraGrid.Views.Grid;

public enum GridMultiSelectMode
{
    RowSelect,
    CellSelect,
    CheckBoxRowSelect
}
