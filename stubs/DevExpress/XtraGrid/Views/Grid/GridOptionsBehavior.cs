// Stand-in for DevExpress (not the vendor's code), written for this project: editing options of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.Base;

public class GridOptionsBehavior : ColumnViewOptionsBehavior
{
    public GridEditingMode EditingMode { get; set; }

    public bool AutoExpandAllGroups { get; set; }

    public DevExpress.Utils.DefaultBoolean AllowPixelScrolling { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
}
