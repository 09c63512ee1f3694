// Stand-in for DevExpress (not the vendor's code), written for this project: the columns of a view, found by index, field name or name.

namespace DevExpress.XtraGrid.Columns;

using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

public class GridColumnCollection : Collection<GridColumn>
{
    private readonly ColumnView _view;

    internal GridColumnCollection(ColumnView view) => _view = view;

    public ColumnView View => _view;

    /// <summary>
    /// The column with this field name (or, failing that, this name); null when none. A grid view selecting rows by
    /// check box also answers its selector column, which shows the rows' selection and holds no field.
    /// </summary>
    public GridColumn? this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName)
        ?? (fieldName == CheckboxSelectorName && _view is Views.Grid.GridView { OptionsSelection.MultiSelectMode: Views.Grid.GridMultiSelectMode.CheckBoxRowSelect }
            ? _checkboxSelector ??= new GridColumn { Name = CheckboxSelectorName } : null);

    private const string CheckboxSelectorName = "DX$CheckboxSelectorColumn";

    private GridColumn? _checkboxSelector;

    public GridColumn? ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

    public GridColumn? ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

    public GridColumn AddVisible(string fieldName, string caption = "")
    {
        var column = CreateColumn();
        column.FieldName = fieldName;
        column.Caption = caption;
        column.Visible = true;
        Add(column);
        return column;
    }

    public void AddRange(GridColumn[] columns)
    {
        foreach (var column in columns)
            Add(column);
    }

    protected virtual GridColumn CreateColumn() => new();

    protected override void InsertItem(int index, GridColumn item)
    {
        if (item.View != null && item.View != _view)
            item.View.Columns.Remove(item);
        item.View = _view;
        base.InsertItem(index, item);
        _view.OnColumnsChanged();
    }

    protected override void RemoveItem(int index)
    {
        this[index].View = null;
        base.RemoveItem(index);
        _view.OnColumnsChanged();
    }

    protected override void ClearItems()
    {
        foreach (var column in this)
            column.View = null;
        base.ClearItems();
        _view.OnColumnsChanged();
    }
}
