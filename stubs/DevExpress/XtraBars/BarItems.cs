// Stand-in for DevExpress (not the vendor's code), written for this project: the items a ribbon or bar manager owns.
namespace DevExpress.XtraBars;

using System.Collections.ObjectModel;

public class BarItems : Collection<BarItem>
{
    public void AddRange(BarItem[] items)
    {
        foreach (var item in items)
            Add(item);
    }
}
