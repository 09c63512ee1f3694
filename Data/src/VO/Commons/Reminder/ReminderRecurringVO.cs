/*
 * One offset row of a ReminderVO, with days before and after stored as doubles, so fractional days
 * fit.
 */
namespace Data.VO.Commons.Reminder;

public class ReminderRecurringVO : EntityBase
{
    public virtual double DaysAfter { get; set; }
    public virtual ReminderVO Reminder { get; set; }
    public virtual double DaysBefore { get; set; }
}
