// Stand-in for DevExpress (not the vendor's code), written for this project: the header parts of an accordion element.
namespace DevExpress.XtraBars.Navigation;

using System.Collections.ObjectModel;

public class HeaderElementInfoCollection : Collection<HeaderElementInfo>
{
    public void AddRange(HeaderElementInfo[] infos)
    {
        foreach (var info in infos)
            Add(info);
    }
}
