// Stand-in for DevExpress (not the vendor's code), written for this project: selection options of a tree list.

namespace DevExpress.XtraTreeList;

public class TreeListOptionsSelection
{
    public bool MultiSelect { get; set; }

    public bool EnableAppearanceFocusedRow { get; set; } = true;

    public bool EnableAppearanceFocusedCell { get; set; } = true;
}
