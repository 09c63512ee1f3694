// Stand-in for DevExpress (not the vendor's code), written for this project: the child nodes of a tree list node (or its root nodes).

namespace DevExpress.XtraTreeList.Nodes;

using System.Collections;

public class TreeListNodes : IEnumerable<TreeListNode>
{
    private readonly List<TreeListNode> _nodes = new();

    internal TreeListNodes(TreeList treeList, TreeListNode? parent)
    {
        TreeList = treeList;
        ParentNode = parent;
    }

    public TreeList TreeList { get; }

    public TreeListNode? ParentNode { get; }

    public int Count => _nodes.Count;

    public TreeListNode this[int index] => _nodes[index];

    internal void AddNode(TreeListNode node) => _nodes.Add(node);

    public int IndexOf(TreeListNode node) => _nodes.IndexOf(node);

    public void Remove(TreeListNode node)
    {
        if (_nodes.Remove(node))
            TreeList.OnNodesChanged();
    }

    public void Clear()
    {
        _nodes.Clear();
        TreeList.OnNodesChanged();
    }

    /// <summary>Adds an unbound node holding these column values.</summary>
    public TreeListNode Add(params object?[] nodeData) => TreeList.AppendNode(nodeData, ParentNode);

    public IEnumerator<TreeListNode> GetEnumerator() => _nodes.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
