/*
 * One occurrence of a ScheduleRecurringVO, numbered by TaskNumber, with its date, amount, cheque
 * number, note and an IsDone flag.
 */
namespace Data.VO.Commons;

public class RecurringTaskVO : EntityBase
{
    public virtual bool IsDone { get; set; }
    public virtual ScheduleRecurringVO ScheduleRecurring { get; set; }
    public virtual DateTime TaskDate { get; set; }
    public virtual int TaskNumber { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual int ChequeNumber { get; set; }
    public virtual string Note { get; set; }
}
