namespace Data.VO.UserAccess;

/// <summary>The menu rights a new user of one type starts with.</summary>
public class UserTypeMenuVO : EntityBase
{
    public virtual UserVO.UserTypes UserType { get; set; }
    public virtual IList<UserMenuVO> UserMenus { get; set; } = new List<UserMenuVO>();
}
