namespace Data.VO.UserAccess;

/// <summary>A tab or button of a form that can be hidden per user.</summary>
public class FormTabItemVO : EntityBase
{
    public virtual string FormId { get; set; }
    public virtual string TabId { get; set; }
    public virtual FormTabItemVO Parent { get; set; }
}
