// Stand-in for DevExpress (not the vendor's code), written for this project: what the user may do with a grid column.

namespace DevExpress.XtraGrid.Columns;

using DevExpress.Utils;

public class OptionsColumn
{
    internal event EventHandler? Changed;

    private bool _allowEdit = true, _readOnly, _allowFocus = true;

    public bool AllowEdit { get => _allowEdit; set { _allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public bool ReadOnly { get => _readOnly; set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;

    public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;

    public bool AllowShowHide { get; set; } = true;

    public bool FixedWidth { get; set; }

    public bool ShowInCustomizationForm { get; set; } = true;
}
