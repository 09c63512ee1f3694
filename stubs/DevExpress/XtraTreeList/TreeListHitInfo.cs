// Stand-in for DevExpress (not the vendor's code), written for this project: what lies under a point of a tree list.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

public class TreeListHitInfo
{
    public TreeListHitInfo(TreeListNode? node, TreeListColumn? column, HitInfoType hitInfoType)
    {
        Node = node;
        Column = column;
        HitInfoType = hitInfoType;
    }

    public TreeListNode? Node { get; }

    public TreeListColumn? Column { get; }

    public HitInfoType HitInfoType { get; }
}
