namespace Data.VO.UserAccess;

/// <summary>Whether a user may enter a field of a form on a new record.</summary>
public class UserMenuFieldVO : EntityBase
{
    public virtual UserVO User { get; set; }
    public virtual MenuFieldVO MenuField { get; set; }
    public virtual bool AddAccess { get; set; }
}
