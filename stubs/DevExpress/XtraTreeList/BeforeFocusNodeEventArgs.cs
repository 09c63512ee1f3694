// Stand-in for DevExpress (not the vendor's code), written for this project: asks whether a node may take the focus.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Nodes;

public class BeforeFocusNodeEventArgs : NodeEventArgs
{
    public BeforeFocusNodeEventArgs(TreeListNode? oldNode, TreeListNode? node) : base(node) => OldNode = oldNode;

    public TreeListNode? OldNode { get; }

    public bool CanFocus { get; set; } = true;
}
