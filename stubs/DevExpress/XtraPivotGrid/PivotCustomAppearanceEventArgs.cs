// Stand-in for DevExpress (not the vendor's code), written for this project: lets code style a pivot cell.

namespace DevExpress.XtraPivotGrid;

using DevExpress.Utils;

public class PivotCustomAppearanceEventArgs : EventArgs
{
    public PivotCustomAppearanceEventArgs(PivotGridValueType rowValueType, AppearanceObject appearance)
    {
        RowValueType = rowValueType;
        Appearance = appearance;
    }

    public PivotGridValueType RowValueType { get; }

    public AppearanceObject Appearance { get; }
}
