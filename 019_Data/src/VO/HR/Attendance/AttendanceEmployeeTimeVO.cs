namespace Data.VO.HR.Attendance;

public class AttendanceEmployeeTimeVO : EntityBase
{
    public enum LogTypes
    {
        LogIn,
        LogOut,
    }

    public virtual AttendanceEmployeeDayVO AttendanceEmployeeDay { get; set; }
    public virtual DateTime LogIn { get; set; }
    public virtual DateTime LogOut { get; set; }
    public virtual LogTypes LogType { get; set; }
    public virtual string Note { get; set; }
}
