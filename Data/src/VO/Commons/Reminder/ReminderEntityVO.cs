/*
 * A lookup row that holds one entity name as a plain string.
 */
namespace Data.VO.Commons.Reminder;

public class ReminderEntityVO : EntityBase
{
    public virtual string EntityName { get; set; }
}
