namespace Data.VO.Settings;

/// <summary>A reason the user may give when deleting a record; inactive reasons are not offered.</summary>
public class EntityDeletedReasonVO : EntityBase
{
    public virtual bool IsActive { get; set; } = true;
}
