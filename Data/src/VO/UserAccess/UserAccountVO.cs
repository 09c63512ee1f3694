using Data.VO.Accounts;

namespace Data.VO.UserAccess;

/// <summary>An account hidden from a user.</summary>
public class UserAccountVO : EntityBase
{
    public virtual UserVO User { get; set; }
    public virtual AccountVO Account { get; set; }
}
