namespace Data.VO.Accounts;

/// <summary>A node of the final-accounts tree, filled by its query.</summary>
public class AccountFinalVO
{
    public virtual Guid Id { get; set; }
    public virtual string Name { get; set; }
    public virtual AccountFinalVO Parent { get; set; }
}
