namespace Data.VO.Settings;

/// <summary>A stored business-rule message: its number and its local and English texts.</summary>
public class MessageVO : EntityBase
{
    public virtual int Number { get; set; }
}
