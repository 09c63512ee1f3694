// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of a tree list.

namespace DevExpress.XtraTreeList;

using DevExpress.Utils;

public class TreeListAppearanceCollection
{
    public AppearanceObject FocusedRow { get; } = new();

    public AppearanceObject FocusedCell { get; } = new();

    public AppearanceObject Row { get; } = new();

    public AppearanceObject HeaderPanel { get; } = new();
}
