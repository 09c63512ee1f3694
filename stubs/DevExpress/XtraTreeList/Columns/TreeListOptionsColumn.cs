// Stand-in for DevExpress (not the vendor's code), written for this project: what the user may do with a tree list column.

namespace DevExpress.XtraTreeList.Columns;

public class TreeListOptionsColumn
{
    public bool AllowEdit { get; set; } = true;

    public bool ReadOnly { get; set; }

    public bool AllowSort { get; set; } = true;

    public bool FixedWidth { get; set; }

    public bool ShowInCustomizationForm { get; set; } = true;
}
