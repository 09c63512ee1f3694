/*
 * One calendar day of an attendance year with its scheduled times. DayOfWeek and MonthNumber are
 * computed from AttendanceDate on each read.
 */
namespace Data.VO.HR.Attendance;

public class AttendanceDayVO : EntityBase
{
    public virtual DateTime AttendanceDate { get; set; }
    public virtual DayOfWeek DayOfWeek => AttendanceDate.DayOfWeek;
    public virtual IList<AttendanceTimeVO> AttendanceTimes { get; set; } = new List<AttendanceTimeVO>();
    public virtual int MonthNumber => AttendanceDate.Month;
}
