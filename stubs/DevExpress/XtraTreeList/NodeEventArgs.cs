// Stand-in for DevExpress (not the vendor's code), written for this project: an event about one node.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Nodes;

public class NodeEventArgs : EventArgs
{
    public NodeEventArgs(TreeListNode? node) => Node = node;

    public TreeListNode? Node { get; }
}
