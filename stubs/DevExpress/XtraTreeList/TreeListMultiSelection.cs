// Stand-in for DevExpress (not the vendor's code), written for this project: the selected nodes of a tree list.

namespace DevExpress.XtraTreeList;

using System.Collections;
using DevExpress.XtraTreeList.Nodes;

public class TreeListMultiSelection : IEnumerable<TreeListNode>
{
    private readonly List<TreeListNode> _nodes = new();

    internal event EventHandler? Changed;

    public int Count => _nodes.Count;

    public TreeListNode this[int index] => _nodes[index];

    public void Add(TreeListNode node)
    {
        if (_nodes.Contains(node))
            return;
        _nodes.Add(node);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Replaces the selection by these nodes.</summary>
    public void Set(IEnumerable nodes)
    {
        _nodes.Clear();
        _nodes.AddRange(nodes.OfType<TreeListNode>().Distinct());
        Changed?.Invoke(this, EventArgs.Empty);
    }

    public void Clear()
    {
        _nodes.Clear();
        Changed?.Invoke(this, EventArgs.Empty);
    }

    public bool Contains(TreeListNode node) => _nodes.Contains(node);

    public IEnumerator<TreeListNode> GetEnumerator() => _nodes.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
