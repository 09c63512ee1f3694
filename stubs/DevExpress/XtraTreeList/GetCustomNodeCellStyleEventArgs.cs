// Stand-in for DevExpress (not the vendor's code), written for this project: lets code style a node cell.

namespace DevExpress.XtraTreeList;

using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
{
    public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node)
    {
        Column = column;
        Appearance = appearance;
    }

    public TreeListColumn Column { get; }

    public AppearanceObject Appearance { get; }
}
