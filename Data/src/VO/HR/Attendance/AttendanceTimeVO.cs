/*
 * A scheduled log-in and log-out pair of one AttendanceDayVO, listed in its AttendanceTimes.
 */
namespace Data.VO.HR.Attendance;

public class AttendanceTimeVO : EntityBase
{
    public virtual AttendanceDayVO AttendanceDay { get; set; }
    public virtual DateTime LogIn { get; set; }
    public virtual DateTime LogOut { get; set; }
}
