// Stand-in for DevExpress (not the vendor's code), written for this project: the previous and new focused nodes.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Nodes;

public class FocusedNodeChangedEventArgs : NodeEventArgs
{
    public FocusedNodeChangedEventArgs(TreeListNode? oldNode, TreeListNode? node) : base(node) => OldNode = oldNode;

    public TreeListNode? OldNode { get; }
}
