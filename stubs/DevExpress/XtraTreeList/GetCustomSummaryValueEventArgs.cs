// Stand-in for DevExpress (not the vendor's code), written for this project: asks for a custom footer summary of a column over nodes.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

public class GetCustomSummaryValueEventArgs : EventArgs
{
    public GetCustomSummaryValueEventArgs(TreeListColumn column, List<TreeListNode> nodes, bool isSummaryFooter)
    {
        Column = column;
        Nodes = nodes;
        IsSummaryFooter = isSummaryFooter;
    }

    public TreeListColumn Column { get; }

    public List<TreeListNode> Nodes { get; }

    public bool IsSummaryFooter { get; }

    public object? CustomValue { get; set; }
}
