// Stand-in for DevExpress (not the vendor's code), written for this project: a column of a tile view.

namespace DevExpress.XtraGrid.Columns;

public class TileViewColumn : GridColumn
{
}
