// Stand-in for DevExpress (not the vendor's code), written for this project: asks for the image of a node.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Nodes;

public class GetSelectImageEventArgs : NodeEventArgs
{
    public GetSelectImageEventArgs(TreeListNode node, int nodeImageIndex, bool focusedNode) : base(node)
    {
        NodeImageIndex = nodeImageIndex;
        FocusedNode = focusedNode;
    }

    public int NodeImageIndex { get; set; }

    public bool FocusedNode { get; }
}
