/*
 * One log entry in an employee's attendance day. It holds full date-times for log-in and log-out
 * and a LogType that marks it as a log-in or log-out, each type with an EnumCaptions key.
 */
using Data.VO.Resources;

namespace Data.VO.HR.Attendance;

public class AttendanceEmployeeTimeVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum LogTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.LogIn))]
        LogIn,
        [DescriptionResourceKey(nameof(EnumCaptions.LogOut))]
        LogOut,
    }

    public virtual AttendanceEmployeeDayVO AttendanceEmployeeDay { get; set; }
    public virtual DateTime LogIn { get; set; }
    public virtual DateTime LogOut { get; set; }
    public virtual LogTypes LogType { get; set; }
    public virtual string Note { get; set; }
}
