// Stand-in for DevExpress (not the vendor's code), written for this project: editing options of a view.

namespace DevExpress.XtraGrid.Views.Base;

using DevExpress.Utils;

public class ColumnViewOptionsBehavior
{
    private bool _editable = true, _readOnly;

    internal event EventHandler? Changed;

    public bool Editable { get => _editable; set { _editable = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public bool ReadOnly { get => _readOnly; set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public EditorShowMode EditorShowMode { get; set; } = EditorShowMode.Default;

    public bool AutoSelectAllInEditor { get; set; } = true;
}
