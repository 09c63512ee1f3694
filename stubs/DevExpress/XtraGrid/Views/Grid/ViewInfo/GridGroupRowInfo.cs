// Stand-in for DevExpress (not the vendor's code), written for this project: a group row being drawn: its value and the text shown.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Drawing;

public class GridGroupRowInfo : GridRowInfo
{
    public GridGroupRowInfo(int rowHandle, Rectangle bounds, object? editValue, string groupText) : base(rowHandle, bounds)
    {
        EditValue = editValue;
        GroupText = groupText;
    }

    public object? EditValue { get; }

    public string GroupText { get; set; }

    /// <summary>The group value as text.</summary>
    public string GroupValueText => EditValue?.ToString() ?? "";
}
