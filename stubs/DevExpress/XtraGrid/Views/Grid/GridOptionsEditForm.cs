// Stand-in for DevExpress (not the vendor's code), written for this project: options of the edit form of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

public class GridOptionsEditForm
{
    public int PopupEditFormWidth { get; set; } = 800;

    public bool ShowOnF2Key { get; set; } = true;

    public bool ShowOnEnterKey { get; set; } = true;

    public bool ShowOnDoubleClick { get; set; } = true;
}
