// Stand-in for DevExpress (not the vendor's code), written for this project: an item that opens a list of other items.
namespace DevExpress.XtraBars;

public class BarLinkContainerItem : BarItem
{
    public BarItemLinkCollection ItemLinks { get; } = new();

    public BarLinkContainerItem()
    {
        ItemLinks.Changed += (_, _) => OnChanged();
    }

    public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
}
