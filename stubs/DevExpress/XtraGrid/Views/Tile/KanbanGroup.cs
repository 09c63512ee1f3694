// Stand-in for DevExpress (not the vendor's code), written for this project: a kanban column: the tiles whose group column holds this value.

namespace DevExpress.XtraGrid.Views.Tile;

public class KanbanGroup
{
    public object? GroupValue { get; set; }

    public KanbanGroupFooterButton FooterButton { get; } = new();
}
