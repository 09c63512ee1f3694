namespace Data.VO.Commons.Diagram;

/// <summary>A node of a trace graph: its box, the nodes it leads to and the nodes leading to it.</summary>
public class MindMapNodeVO
{
    public DiagramVO Node { get; set; }
    public IList<MindMapNodeVO> Children { get; set; } = new List<MindMapNodeVO>();
    public IList<MindMapNodeVO> ParentList { get; set; } = new List<MindMapNodeVO>();

    /// <summary>The label of the link from this node to a child, keyed by the child's node Id.</summary>
    public IDictionary<Guid, string> ChildrenTexts { get; set; } = new Dictionary<Guid, string>();

    public string GetChildrenText(MindMapNodeVO child)
    {
        return child?.Node != null && ChildrenTexts.TryGetValue(child.Node.Id, out var text) ? text : string.Empty;
    }
}
