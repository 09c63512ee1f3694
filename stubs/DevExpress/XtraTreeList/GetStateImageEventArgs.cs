// Stand-in for DevExpress (not the vendor's code), written for this project: asks for the state image of a node.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Nodes;

public class GetStateImageEventArgs : NodeEventArgs
{
    public GetStateImageEventArgs(TreeListNode node, int nodeImageIndex) : base(node) => NodeImageIndex = nodeImageIndex;

    public int NodeImageIndex { get; set; }
}
