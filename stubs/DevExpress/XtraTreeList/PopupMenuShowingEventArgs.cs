// Stand-in for DevExpress (not the vendor's code), written for this project: a context menu about to open over a tree list.

namespace DevExpress.XtraTreeList;

using System.Drawing;

public class PopupMenuShowingEventArgs : EventArgs
{
    public PopupMenuShowingEventArgs(TreeListHitInfo hitInfo, Point point)
    {
        HitInfo = hitInfo;
        Point = point;
    }

    public TreeListHitInfo HitInfo { get; }

    public Point Point { get; }

    public bool Allow { get; set; } = true;
}
