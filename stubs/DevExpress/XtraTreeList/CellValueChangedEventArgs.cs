// Stand-in for DevExpress (not the vendor's code), written for this project: a node cell value that changed.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

public class CellValueChangedEventArgs : NodeEventArgs
{
    public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object? value) : base(node)
    {
        Column = column;
        Value = value;
    }

    public TreeListColumn Column { get; }

    public object? Value { get; }
}
