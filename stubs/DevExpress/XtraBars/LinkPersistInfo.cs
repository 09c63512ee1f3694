// Stand-in for DevExpress (not the vendor's code), written for this project: a link as the Designer lists it.
namespace DevExpress.XtraBars;

public class LinkPersistInfo
{
    public LinkPersistInfo(BarItem item)
    {
        Item = item;
    }

    public BarItem Item { get; }
}
