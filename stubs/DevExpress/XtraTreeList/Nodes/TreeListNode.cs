// Stand-in for DevExpress (not the vendor's code), written for this project: a node of a tree list: one data record with its child nodes.

namespace DevExpress.XtraTreeList.Nodes;

using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

public class TreeListNode
{
    private bool _expanded;

    internal TreeListNode(TreeList treeList, TreeListNode? parent, int id, object? record)
    {
        TreeList = treeList;
        ParentNode = parent;
        Id = id;
        Record = record;
        Nodes = new TreeListNodes(treeList, this);
    }

    public TreeList TreeList { get; }

    public TreeListNode? ParentNode { get; }

    /// <summary>The index of the record in the data source (or the order of creation for unbound nodes).</summary>
    public int Id { get; }

    internal object? Record { get; }

    /// <summary>Values of unbound nodes (made with AppendNode), by column.</summary>
    internal Dictionary<TreeListColumn, object?> Values { get; } = new();

    public TreeListNodes Nodes { get; }

    public bool HasChildren => Nodes.Count > 0;

    public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

    public bool Expanded
    {
        get => _expanded;
        set
        {
            if (_expanded == value)
                return;
            _expanded = value;
            TreeList.OnNodeExpandedChanged(this);
        }
    }

    private CheckState _checkState;

    public bool Checked
    {
        get => _checkState == CheckState.Checked;
        set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
    }

    public CheckState CheckState
    {
        get => _checkState;
        set
        {
            if (_checkState == value)
                return;
            _checkState = value;
            TreeList.Grid.Invalidate();
        }
    }

    /// <summary>
    /// Setting Visible in this stub refreshes nothing. The node leaves or returns to the rows only
    /// at the next rebuild, such as an expand, a column change or a data change. DevExpress updates
    /// the view at once.
    /// </summary>
    public bool Visible { get; set; } = true;

    public int ImageIndex { get; set; } = -1;

    public int SelectImageIndex { get; set; } = -1;

    public int StateImageIndex { get; set; } = -1;

    public object? Tag { get; set; }

    public object? GetValue(TreeListColumn column) => TreeList.GetNodeValue(this, column);

    public object? GetValue(string fieldName) => TreeList.GetNodeValue(this, fieldName);

    public object? GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? GetValue(TreeList.Columns[columnIndex]) : null;

    public void SetValue(TreeListColumn column, object? value) => TreeList.SetNodeValue(this, column, value);

    public void SetValue(string fieldName, object? value) => TreeList.SetNodeValue(this, fieldName, value);

    public string GetDisplayText(TreeListColumn column) => TreeList.GetNodeDisplayText(this, column);

    public string GetDisplayText(string fieldName) => TreeList.Columns[fieldName] is { } c ? GetDisplayText(c) : GetValue(fieldName)?.ToString() ?? "";

    public void ExpandAll()
    {
        Expanded = true;
        foreach (var child in Nodes)
            child.ExpandAll();
    }

    public void Collapse() => Expanded = false;

    public void Expand() => Expanded = true;

}
