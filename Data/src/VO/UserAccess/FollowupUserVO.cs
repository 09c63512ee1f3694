namespace Data.VO.UserAccess;

/// <summary>A user whose follow-ups another user also sees.</summary>
public class FollowupUserVO : EntityBase
{
    public virtual UserVO OwnerUser { get; set; }
    public virtual UserVO SeenUser { get; set; }
}
