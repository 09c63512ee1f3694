// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a CheckEdit: caption and the values standing for checked/unchecked/grayed.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemCheckEdit : RepositoryItem
{
    private string _caption = "";
    private bool _allowGrayed;

    public string Caption { get => _caption; set => Set(ref _caption, value ?? ""); }

    public bool AllowGrayed { get => _allowGrayed; set => Set(ref _allowGrayed, value); }

    public event EventHandler? CheckedChanged;

    public object? ValueChecked { get; set; } = true;

    public void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);

    public object? ValueUnchecked { get; set; } = false;

    public object? ValueGrayed { get; set; }

    /// <summary>The check state a value stands for.</summary>
    public System.Windows.Forms.CheckState GetCheckState(object? value)
    {
        if (ListSourceHelper.KeyEquals(value, ValueChecked))
            return System.Windows.Forms.CheckState.Checked;
        if (ListSourceHelper.KeyEquals(value, ValueUnchecked) || !AllowGrayed)
            return System.Windows.Forms.CheckState.Unchecked;
        return System.Windows.Forms.CheckState.Indeterminate;
    }

    public object? GetValue(System.Windows.Forms.CheckState state) => state switch
    {
        System.Windows.Forms.CheckState.Checked => ValueChecked,
        System.Windows.Forms.CheckState.Unchecked => ValueUnchecked,
        _ => ValueGrayed
    };

    /// <summary>
    /// In this stub only the checked state gets display text, a check mark, and every other value
    /// shows as empty text, whereas DevExpress gives a localized word for each check state.
    /// </summary>
    public override string GetDisplayText(object? value) => GetCheckState(value) == System.Windows.Forms.CheckState.Checked ? "✓" : "";

    public override BaseEdit CreateEditor() => new CheckEdit(this);
}
