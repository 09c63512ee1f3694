namespace Data.VO.HR.Attendance;

/// <summary>One employee's day against a shift: the shift's times, its logs and the hours they make.</summary>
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

    public EmployeeVO Employee { get; set; }
    public DateTime Date { get; set; }

    // The shift's start, its end, and its end with the overtime allowed.
    public DateTime? ShiftFromTime { get; set; }
    public DateTime? ShiftToTime { get; set; }
    public DateTime? ShiftEnd { get; set; }

    /// <summary>Length of the shift.</summary>
    public TimeSpan? ShiftHours => Span(ShiftFromTime?.TimeOfDay, ShiftToTime?.TimeOfDay);

    /// <summary>Length of the shift with its overtime.</summary>
    public TimeSpan? ShiftWorkHours => Span(ShiftFromTime?.TimeOfDay, (ShiftEnd ?? ShiftToTime)?.TimeOfDay);

    /// <summary>The time logged: the sum of the complete log-in/log-out pairs.</summary>
    public TimeSpan ActualHours =>
        ShiftList.Select(o => Span(o.ShiftLogIn, o.ShiftLogOut) ?? TimeSpan.Zero).Aggregate(TimeSpan.Zero, (sum, span) => sum + span);

    // From one time of day to another, across midnight when the second is earlier.
    private static TimeSpan? Span(TimeSpan? from, TimeSpan? to)
    {
        if (from == null || to == null)
            return null;
        var span = to.Value - from.Value;
        return span < TimeSpan.Zero ? span + TimeSpan.FromDays(1) : span;
    }
}
