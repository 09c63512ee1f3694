// Stand-in for DevExpress (not the vendor's code), written for this project: the button at the foot of a kanban group.

namespace DevExpress.XtraGrid.Views.Tile;

using DevExpress.Utils;

public class KanbanGroupFooterButton
{
    public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;

    public string Text { get; set; } = "";
}
