// Stand-in for DevExpress (not the vendor's code), written for this project: lets code draw a node cell.

namespace DevExpress.XtraTreeList;

using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

public class CustomDrawNodeCellEventArgs : NodeEventArgs
{
    public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, Graphics graphics, Rectangle bounds, AppearanceObject appearance, string cellText) : base(node)
    {
        Column = column;
        Graphics = graphics;
        Bounds = bounds;
        Appearance = appearance;
        CellText = cellText;
    }

    public TreeListColumn Column { get; }

    public Graphics Graphics { get; }

    public Rectangle Bounds { get; }

    public AppearanceObject Appearance { get; }

    public string CellText { get; set; }

    public bool Handled { get; set; }
}
