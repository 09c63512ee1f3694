// Stand-in for DevExpress (not the vendor's code), written for this project: the Designer's list of links; each one added becomes a link of the owner.
namespace DevExpress.XtraBars;

using System.Collections.ObjectModel;

public class LinksInfo : Collection<LinkPersistInfo>
{
    private readonly BarItemLinkCollection _links;

    internal LinksInfo(BarItemLinkCollection links)
    {
        _links = links;
    }

    public void AddRange(LinkPersistInfo[] infos)
    {
        foreach (var info in infos)
            Add(info);
    }

    protected override void InsertItem(int index, LinkPersistInfo item)
    {
        base.InsertItem(index, item);
        _links.Add(item.Item);
    }
}
