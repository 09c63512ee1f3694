// Stand-in for DevExpress (not the vendor's code), written for this project: editing options of a tree list.

namespace DevExpress.XtraTreeList;

public class TreeListOptionsBehavior
{
    public bool Editable { get; set; } = true;

    public bool EnableFiltering { get; set; }
}
