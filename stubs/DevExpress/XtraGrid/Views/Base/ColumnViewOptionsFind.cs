// Stand-in for DevExpress (not the vendor's code), written for this project: options of the find panel (search text over all columns).

namespace DevExpress.XtraGrid.Views.Base;

public class ColumnViewOptionsFind
{
    public bool AllowFindPanel { get; set; } = true;

    public bool AlwaysVisible { get; set; }
}
