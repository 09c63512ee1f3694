// Stand-in for DevExpress (not the vendor's code), written for this project: filter options of a tree list column.

namespace DevExpress.XtraTreeList.Columns;

public class TreeListOptionsColumnFilter
{
    public bool AllowFilter { get; set; } = true;
}
