namespace Data.VO.HR.Attendance;

public class AttendanceShiftEmployeeVO
{
    public TimeSpan? Losthours { get; set; }
    public IList<ShiftLog> ShiftList { get; set; } = new List<ShiftLog>();

    /// <summary>The log-in and log-out of one shift of the day.</summary>
    public class ShiftLog
    {
        public TimeSpan? ShiftLogIn { get; set; }
        public TimeSpan? ShiftLogOut { get; set; }
    }
    /// <summary>Id of the time sheet the row comes from.</summary>
    public Guid Id { get; set; }
}
