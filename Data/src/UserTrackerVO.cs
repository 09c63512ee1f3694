using Data.VO.Commons.Reminder;

namespace Data;

/// <summary>
/// One entry of the audit trail: what a user did to a record (its class, id, code and name in
/// Name), when and from which machine.
/// </summary>
public class UserTrackerVO : EntityBase
{
    public virtual ReminderVO.TriggerKinds TransationType { get; set; }
    public virtual UserVO UserEdited { get; set; }
    public virtual string ClassName { get; set; }
    public virtual Guid EntityId { get; set; }
    public virtual string Code { get; set; }
    public virtual string Comments { get; set; }
    public virtual string Changes { get; set; }
    public virtual DateTime EventDate { get; set; }
    public virtual string MachineName { get; set; }

    /// <summary>The class name without its VO ending.</summary>
    public virtual string ClassNameDisplay =>
        ClassName != null && ClassName.EndsWith("VO") ? ClassName.Substring(0, ClassName.Length - 2) : ClassName;
}
