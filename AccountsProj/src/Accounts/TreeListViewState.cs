using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace AccountsProj.Accounts;

/// <summary>
/// Keeps which nodes of a tree list are expanded and which is focused, by the value of the
/// tree's key field, so a reload of its data can restore them.
/// </summary>
public class TreeListViewState
{
    private readonly TreeList _treeList;
    private readonly HashSet<object> _expanded = new();
    private object? _focused;

    public TreeListViewState(TreeList treeList)
    {
        _treeList = treeList;
    }

    private object? key(TreeListNode node) => node.GetValue(_treeList.KeyFieldName);

    public void SaveState()
    {
        _expanded.Clear();
        foreach (var node in _treeList.GetNodeList().Where(n => n.Expanded && key(n) != null))
            _expanded.Add(key(node)!);
        _focused = _treeList.FocusedNode == null ? null : key(_treeList.FocusedNode);
    }

    public void LoadState()
    {
        foreach (var node in _treeList.GetNodeList())
        {
            var id = key(node);
            if (id == null)
                continue;
            node.Expanded = _expanded.Contains(id);
            if (id.Equals(_focused))
                _treeList.FocusedNode = node;
        }
    }
}
