// Stand-in for DevExpress (not the vendor's code), written for this project: options of a pivot field.

namespace DevExpress.XtraPivotGrid;

public class PivotGridFieldOptions
{
    /// <summary>False leaves out the total rows of this field's groups.</summary>
    public bool ShowTotals { get; set; } = true;

    public bool AllowEdit { get; set; } = true;
}
