// Stand-in for DevExpress (not the vendor's code), written for this project: filter options of a tree list.

namespace DevExpress.XtraTreeList;

public class TreeListOptionsFilter
{
    public FilterMode FilterMode { get; set; }

    public bool AllowFilterEditor { get; set; } = true;
}
