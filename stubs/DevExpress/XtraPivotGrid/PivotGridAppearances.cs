// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of the parts of a pivot grid.

namespace DevExpress.XtraPivotGrid;

using DevExpress.Utils;

public class PivotGridAppearances
{
    public AppearanceObject Cell { get; } = new();

    public AppearanceObject TotalCell { get; } = new();

    public AppearanceObject GrandTotalCell { get; } = new();

    public AppearanceObject CustomTotalCell { get; } = new();

    public AppearanceObject FieldHeader { get; } = new();

    public AppearanceObject FieldValue { get; } = new();

    public AppearanceObject FieldValueTotal { get; } = new();

    public AppearanceObject FieldValueGrandTotal { get; } = new();

    public AppearanceObject HeaderGroupLine { get; } = new();

    public AppearanceObject RowHeaderArea { get; } = new();

    public AppearanceObject ColumnHeaderArea { get; } = new();

    public AppearanceObject DataHeaderArea { get; } = new();

    public AppearanceObject FilterSeparator { get; } = new();

    public AppearanceObject Lines { get; } = new();
}
