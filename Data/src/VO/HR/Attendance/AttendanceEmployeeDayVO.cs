/*
 * One day of an employee's attendance. It holds the date, whether the day is a work day, weekend,
 * holiday or vacation, the logged times and the matching calendar day.
 */
namespace Data.VO.HR.Attendance;

public class AttendanceEmployeeDayVO : EntityBase
{
    public enum Kinds
    {
        WorkDay,
        Weekend,
        Holiday,
        Vacation,
    }

    public virtual DateTime AttendanceEmployeeDate { get; set; }
    public virtual IList<AttendanceEmployeeTimeVO> AttendanceEmployeeTimes { get; set; } = new List<AttendanceEmployeeTimeVO>();
    public virtual Kinds Kind { get; set; }
    public virtual AttendanceDayVO AttendanceDay { get; set; }
    public virtual string Note { get; set; }
}
