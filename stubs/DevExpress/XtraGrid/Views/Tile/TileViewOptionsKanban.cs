// Stand-in for DevExpress (not the vendor's code), written for this project: the kanban groups of a tile view.

namespace DevExpress.XtraGrid.Views.Tile;

public class TileViewOptionsKanban
{
    public List<KanbanGroup> Groups { get; } = new();

    public KanbanGroupFooterButton GroupFooterButton { get; } = new();

    public DevExpress.Utils.DefaultBoolean ShowGroupBackground { get; set; }
}
