namespace Data.VO.UserAccess;

/// <summary>Whether a user sees one tab or button of a form.</summary>
public class UserFormTabVO : EntityBase
{
    public virtual UserVO User { get; set; }
    public virtual FormTabItemVO FormTabItem { get; set; }
    public virtual bool IsShow { get; set; }
}
