namespace Data.VO.Commons.Diagram;

/// <summary>One box of a trace diagram; built for drawing, never saved.</summary>
public class DiagramVO
{
    public enum DiagramTypes
    {
        Item,
    }

    /// <summary>Id of the record the box stands for; one box is drawn per Id.</summary>
    public Guid Id { get; set; }
    public string Text { get; set; }
    /// <summary>A file name under images, or the picture's bytes.</summary>
    public object Photo { get; set; }
    public DiagramTypes Type { get; set; }
    /// <summary>The record the node stands for; double-clicking the box opens it.</summary>
    public object Value { get; set; }
}
