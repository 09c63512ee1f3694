// Stand-in for DevExpress (not the vendor's code), written for this project: context menu options of a tree list.

namespace DevExpress.XtraTreeList;

public class TreeListOptionsMenu
{
    public bool ShowExpandCollapseItems { get; set; } = true;
}
