// Stand-in for DevExpress (not the vendor's code), written for this project: the size and arrangement of tiles.

namespace DevExpress.XtraGrid.Views.Tile;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

public class TileViewOptionsTiles
{
    /// <summary>
    /// TileView here takes only the height, capped at 120, as row height, not the full tile size.
    /// </summary>
    public Size ItemSize { get; set; } = new(248, 120);

    public int RowCount { get; set; }

    public int ColumnCount { get; set; }

    public Orientation Orientation { get; set; } = Orientation.Horizontal;

    public Padding Padding { get; set; }

    public Padding ItemPadding { get; set; }

    public int IndentBetweenItems { get; set; }

    public int IndentBetweenGroups { get; set; }

    public TileViewLayoutMode LayoutMode { get; set; }

    public bool ShowGroupText { get; set; } = true;

    public bool AllowItemHover { get; set; }

    public bool StretchItems { get; set; }

    public VertAlignment VerticalContentAlignment { get; set; }

    public HorzAlignment HorizontalContentAlignment { get; set; }

    public TileControlScrollMode ScrollMode { get; set; }
}
