namespace Data.VO.Accounts;

/// <summary>An account that receives a share when its parent account is allocated.</summary>
public class AccountSubVO : EntityBase
{
    public virtual AccountVO Account { get; set; }
    public virtual decimal Percentage { get; set; }
}
