// Stand-in for DevExpress (not the vendor's code), written for this project: clipboard options of a tree list.

namespace DevExpress.XtraTreeList;

using DevExpress.Utils;

public class TreeListOptionsClipboard
{
    public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;

    public DefaultBoolean CopyNodeHierarchy { get; set; } = DefaultBoolean.Default;
}
