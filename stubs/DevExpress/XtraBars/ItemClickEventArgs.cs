// Stand-in for DevExpress (not the vendor's code), written for this project: the item (and link) that was clicked.
namespace DevExpress.XtraBars;

public class ItemClickEventArgs : EventArgs
{
    public ItemClickEventArgs(BarItem item, BarItemLink? link)
    {
        Item = item;
        Link = link;
    }

    public BarItem Item { get; }

    public BarItemLink? Link { get; }
}
