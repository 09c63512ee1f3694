namespace Data.VO.Store;

/// <summary>A detail (hanger) line of an item: its hanger number and notes.</summary>
public class ItemDetailVO : EntityBase
{
    public virtual ItemVO Item { get; set; }
    public virtual int ItemKind { get; set; }
    public virtual int HanagerNumber { get; set; }
    public virtual string NotesHanger { get; set; }
    public virtual string NotesItem { get; set; }
}
