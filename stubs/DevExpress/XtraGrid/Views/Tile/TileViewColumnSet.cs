// Stand-in for DevExpress (not the vendor's code), written for this project: the columns with special roles in a tile view.

namespace DevExpress.XtraGrid.Views.Tile;

using DevExpress.XtraGrid.Columns;

public class TileViewColumnSet
{
    /// <summary>The column whose values group the tiles (the kanban columns).</summary>
    public GridColumn? GroupColumn { get; set; }

}
