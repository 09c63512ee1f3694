namespace Data.VO.UserAccess;

/// <summary>A field of a form whose editing can be granted per user.</summary>
public class MenuFieldVO : EntityBase
{
    public virtual string FormId { get; set; }
    public virtual string Field { get; set; }
}
