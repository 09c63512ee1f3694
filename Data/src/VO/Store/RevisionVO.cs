namespace Data.VO.Store;

/// <summary>A saved state of a record (invoice, voucher or order): who saved it, when, and the record as it was.</summary>
public class RevisionVO : EntityBase
{
    public virtual Guid EntityId { get; set; }
    public virtual DateTime RevisionDate { get; set; }
    public virtual string Note { get; set; }
    public virtual UserVO User { get; set; }
    /// <summary>The record as saved (JSON).</summary>
    public virtual string Content { get; set; }
}
