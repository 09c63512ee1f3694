// Stand-in for DevExpress (not the vendor's code), written for this project: options of the data field headers.

namespace DevExpress.XtraPivotGrid;

public class PivotGridOptionsDataField
{
    public PivotDataArea Area { get; set; }

    public int RowHeaderWidth { get; set; } = 100;
}
