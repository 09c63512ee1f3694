// Stand-in for DevExpress (not the vendor's code), written for this project: selection options of a view.

namespace DevExpress.XtraGrid.Views.Base;

public class ColumnViewOptionsSelection
{
    internal event EventHandler? Changed;

    private bool _multiSelect;

    public bool MultiSelect { get => _multiSelect; set { _multiSelect = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public bool EnableAppearanceFocusedRow { get; set; } = true;

    public bool EnableAppearanceFocusedCell { get; set; } = true;
}
