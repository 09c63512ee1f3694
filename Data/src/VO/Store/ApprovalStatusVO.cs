namespace Data.VO.Store;

public class ApprovalStatusVO : EntityBase
{
    public virtual bool IsActive { get; set; }
    public virtual bool IsRejected { get; set; }
    /// <summary>Both names of the status, for the approval trail.</summary>
    public virtual string FullTitle => string.Join(" / ", new[] { LocalName, EnglishName }.Where(n => !string.IsNullOrEmpty(n)));
}
