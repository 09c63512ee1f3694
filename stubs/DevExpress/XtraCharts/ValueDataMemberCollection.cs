// Stand-in for DevExpress (not the vendor's code), written for this project: the data members a series reads its values from.
namespace DevExpress.XtraCharts;

using System.Collections.ObjectModel;

public class ValueDataMemberCollection : Collection<string>
{
    public void AddRange(string[] members)
    {
        foreach (var member in members)
            Add(member);
    }
}
