// Stand-in for DevExpress (not the vendor's code), written for this project: asks for a cell value of a node whose record does not hold the column field.

namespace DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Columns;

public class VirtualTreeGetCellValueInfo : EventArgs
{
    public VirtualTreeGetCellValueInfo(object? node, TreeListColumn column)
    {
        Node = node;
        Column = column;
    }

    /// <summary>The record of the node.</summary>
    public object? Node { get; }

    public TreeListColumn Column { get; }

    public object? CellData { get; set; }
}
