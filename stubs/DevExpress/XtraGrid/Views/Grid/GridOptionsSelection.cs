// Stand-in for DevExpress (not the vendor's code), written for this project: selection options of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.Base;

public class GridOptionsSelection : ColumnViewOptionsSelection
{
    public GridMultiSelectMode MultiSelectMode { get; set; }

    public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }

    public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }

    public int CheckBoxSelectorColumnWidth { get; set; }
}
