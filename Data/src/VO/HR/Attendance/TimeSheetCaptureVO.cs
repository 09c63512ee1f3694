/*
 * A plain input row, not an entity, for one day's attendance. DayOfWeek is set on its own and is
 * not derived from AttendanceDate.
 */
namespace Data.VO.HR.Attendance;

public class TimeSheetCaptureVO
{
    public bool Attendance { get; set; }
    public DateTime AttendanceDate { get; set; }
    public DayOfWeek DayOfWeek { get; set; }
    public AttendanceEmployeeDayVO.Kinds Kind { get; set; }
    public TimeSpan TimeLogIn { get; set; }
    public TimeSpan TimeLogOut { get; set; }
}
