// Stand-in for DevExpress (not the vendor's code), written for this project: options of the edit form of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

public class GridOptionsEditForm
{
    public int PopupEditFormWidth { get; set; } = 800;

    public DevExpress.Utils.DefaultBoolean ShowOnF2Key { get; set; } = DevExpress.Utils.DefaultBoolean.True;

    public DevExpress.Utils.DefaultBoolean ShowOnEnterKey { get; set; } = DevExpress.Utils.DefaultBoolean.True;

    public DevExpress.Utils.DefaultBoolean ShowOnDoubleClick { get; set; } = DevExpress.Utils.DefaultBoolean.True;
}
