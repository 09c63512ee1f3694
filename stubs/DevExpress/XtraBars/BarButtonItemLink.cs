// Stand-in for DevExpress (not the vendor's code), written for this project: the link of a BarButtonItem.
namespace DevExpress.XtraBars;

public class BarButtonItemLink : BarItemLink
{
    public BarButtonItemLink(BarButtonItem item) : base(item)
    {
    }

    public new BarButtonItem Item => (BarButtonItem)base.Item;
}
