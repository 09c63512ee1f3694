// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a LookUpEdit.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
{
    private DefaultBoolean _allowNullInput = DefaultBoolean.Default;
    private int _dropDownRows = 7, _sortColumnIndex = -1;

    public RepositoryItemLookUpEdit()
    {
        Columns.CollectionChanged += (_, _) => OnPropertiesChanged();
    }

    public LookUpColumnInfoCollection Columns { get; } = new();

    public DefaultBoolean AllowNullInput { get => _allowNullInput; set => Set(ref _allowNullInput, value); }

    public int DropDownRows { get => _dropDownRows; set => Set(ref _dropDownRows, value); }

    public bool ShowHeader { get; set; } = true;

    public bool ShowFooter { get; set; } = true;

    public int PopupWidth { get; set; }

    /// <summary>Index of the column typed text is matched against.</summary>
    public int AutoSearchColumnIndex { get; set; }

    /// <summary>Index of the column the list is sorted by; -1 keeps the data source order.</summary>
    public int SortColumnIndex { get => _sortColumnIndex; set => Set(ref _sortColumnIndex, value); }

    public BestFitMode BestFitMode { get; set; }

    /// <summary>The rows in list order (sorted by the SortColumnIndex column when set).</summary>
    public IEnumerable<object> GetListRows()
    {
        var rows = ListSourceHelper.Rows(DataSource);
        if (SortColumnIndex < 0 || SortColumnIndex >= Columns.Count)
            return rows;
        string field = Columns[SortColumnIndex].FieldName;
        return rows.OrderBy(r => ListSourceHelper.Member(r, field) as IComparable);
    }

    /// <summary>The display member of a row, formatted by its column when it has a format.</summary>
    public override string GetRowText(object row)
    {
        var column = Columns[DisplayMember];
        return column != null && column.FormatString.Length > 0 ? column.Format(ListSourceHelper.Member(row, DisplayMember)) : base.GetRowText(row);
    }

    public override BaseEdit CreateEditor() => new LookUpEdit(this);
}
