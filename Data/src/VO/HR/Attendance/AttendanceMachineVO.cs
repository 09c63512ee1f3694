/*
 * Settings and last state of a time-clock device: IpAddress, Port and MachineNumber, the values
 * IntervalMinute and StartFromDays, a DeleteExistingData flag, and the last record's time,
 * message, IndRegID, dwInOutMode and dwWorkCode.
 */
namespace Data.VO.HR.Attendance;

public class AttendanceMachineVO : EntityBase
{
    public virtual DateTime DateTimeRecord { get; set; }
    public virtual bool DeleteExistingData { get; set; }
    public virtual int IndRegID { get; set; }
    public virtual int IntervalMinute { get; set; }
    public virtual string IpAddress { get; set; }
    public virtual int MachineNumber { get; set; }
    public virtual string Message { get; set; }
    public virtual int Port { get; set; }
    public virtual int StartFromDays { get; set; }
    public virtual int dwInOutMode { get; set; }
    public virtual int dwWorkCode { get; set; }
    public virtual string Code { get; set; }
}
