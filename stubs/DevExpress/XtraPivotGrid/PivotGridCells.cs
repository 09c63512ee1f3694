// Stand-in for DevExpress (not the vendor's code), written for this project: the cells of a pivot grid.

namespace DevExpress.XtraPivotGrid;

using System.Drawing;

public class PivotGridCells
{
    private readonly PivotGridControl _owner;

    internal PivotGridCells(PivotGridControl owner) => _owner = owner;

    /// <summary>The focused data cell as (column, row).</summary>
    public Point FocusedCell => _owner.FocusedCell;
}
