/*
 * A link row that joins a ReminderVO to one receiving user, listed in
 * ReminderVO.ReminderReceivers.
 */
namespace Data.VO.Commons.Reminder;

public class ReminderReceiverVO : EntityBase
{
    public virtual ReminderVO Reminder { get; set; }
    public virtual UserVO UserReceiver { get; set; }
}
