// Stand-in for DevExpress (not the vendor's code), written for this project: the data source, value and display members of a lookup editor.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.Utils;

public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
{
    private object? _dataSource;
    private string _displayMember = "", _valueMember = "";

    public object? DataSource { get => _dataSource; set { _dataSource = value; OnPropertiesChanged(); } }

    public string DisplayMember { get => _displayMember; set => Set(ref _displayMember, value ?? ""); }

    public string ValueMember { get => _valueMember; set => Set(ref _valueMember, value ?? ""); }

    public DefaultBoolean AcceptEditorTextAsNewValue { get; set; } = DefaultBoolean.Default;

    /// <summary>The data-source row whose value member equals the key, or null.</summary>
    public object? GetDataSourceRowByKeyValue(object? keyValue) =>
        keyValue is null ? null : ListSourceHelper.Rows(DataSource).FirstOrDefault(row => ListSourceHelper.KeyEquals(ListSourceHelper.Member(row, ValueMember), keyValue));

    /// <summary>The value member of a row.</summary>
    public object? GetKeyValue(object row) => ListSourceHelper.Member(row, ValueMember);

    /// <summary>The display member of a row, as text.</summary>
    public virtual string GetRowText(object row) => Convert.ToString(ListSourceHelper.Member(row, DisplayMember)) ?? "";

    /// <summary>The display text of the row the value points at; NullText when none.</summary>
    public override string GetDisplayText(object? value)
    {
        if (value is null || value is DBNull)
            return NullText;
        var row = GetDataSourceRowByKeyValue(value);
        return row != null ? GetRowText(row) : base.GetDisplayText(value);
    }
}
