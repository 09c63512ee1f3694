// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of a pivot field.

namespace DevExpress.XtraPivotGrid;

using DevExpress.Utils;

public class PivotGridFieldAppearances
{
    public AppearanceObject Header { get; } = new();

    public AppearanceObject Cell { get; } = new();

    public AppearanceObject Value { get; } = new();
}
