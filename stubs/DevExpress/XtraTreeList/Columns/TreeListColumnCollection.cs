// Stand-in for DevExpress (not the vendor's code), written for this project: the columns of a tree list.

namespace DevExpress.XtraTreeList.Columns;

using System.Collections.ObjectModel;

public class TreeListColumnCollection : Collection<TreeListColumn>
{
    private readonly TreeList _treeList;

    internal TreeListColumnCollection(TreeList treeList) => _treeList = treeList;

    public TreeListColumn? this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

    public TreeListColumn? ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

    public TreeListColumn? ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

    /// <summary>Adds a new (hidden) column and returns it.</summary>
    public TreeListColumn Add()
    {
        var column = new TreeListColumn();
        Add(column);
        return column;
    }

    public TreeListColumn AddField(string fieldName)
    {
        var column = Add();
        column.FieldName = fieldName;
        return column;
    }

    public TreeListColumn AddVisible(string fieldName, string caption = "")
    {
        var column = AddField(fieldName);
        column.Caption = caption;
        column.Visible = true;
        return column;
    }

    public void AddRange(TreeListColumn[] columns)
    {
        foreach (var column in columns)
            Add(column);
    }

    protected override void InsertItem(int index, TreeListColumn item)
    {
        item.TreeList = _treeList;
        base.InsertItem(index, item);
        _treeList.OnColumnsChanged();
    }

    protected override void RemoveItem(int index)
    {
        this[index].TreeList = null;
        base.RemoveItem(index);
        _treeList.OnColumnsChanged();
    }

    protected override void ClearItems()
    {
        foreach (var column in this)
            column.TreeList = null;
        base.ClearItems();
        _treeList.OnColumnsChanged();
    }
}
