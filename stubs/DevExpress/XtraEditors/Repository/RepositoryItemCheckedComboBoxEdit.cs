// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a CheckedComboBoxEdit: its items (or data source) and how checked values are joined.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;

public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
{
    private object? _dataSource;
    private string _displayMember = "", _valueMember = "";

    public RepositoryItemCheckedComboBoxEdit()
    {
        Items.CollectionChanged += (_, _) => OnPropertiesChanged();
    }

    public CheckedListBoxItemCollection Items { get; } = new();

    /// <summary>Setting it refills Items from the rows (ValueMember as value, DisplayMember as description).</summary>
    public object? DataSource
    {
        get => _dataSource;
        set
        {
            _dataSource = value;
            FillItems();
        }
    }

    public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; FillItems(); } }

    public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; FillItems(); } }

    public char SeparatorChar { get; set; } = ',';

    public bool SelectAllItemVisible { get; set; } = true;

    /// <summary>The checked values joined by SeparatorChar and a space.</summary>
    public string GetCheckedValuesText() =>
        string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).Select(i => Convert.ToString(i.KeyValue)));

    public override string GetDisplayText(object? value)
    {
        if (value is null || value is DBNull)
            return NullText;
        var keys = SplitValues(value);
        var names = Items.Where(i => keys.Contains(Convert.ToString(i.KeyValue) ?? "")).Select(i => i.ToString()).ToList();
        return names.Count > 0 ? string.Join(SeparatorChar + " ", names) : base.GetDisplayText(value);
    }

    /// <summary>The value texts held in an EditValue string.</summary>
    public HashSet<string> SplitValues(object? value) =>
        new((Convert.ToString(value) ?? "").Split(SeparatorChar).Select(s => s.Trim()).Where(s => s.Length > 0));

    public override BaseEdit CreateEditor() => new CheckedComboBoxEdit(this);

    private void FillItems()
    {
        if (_dataSource == null)
            return;
        Items.Clear();
        foreach (var row in ListSourceHelper.Rows(_dataSource))
            Items.Add(new CheckedListBoxItem(ListSourceHelper.Member(row, _valueMember), Convert.ToString(ListSourceHelper.Member(row, _displayMember)) ?? ""));
    }
}
