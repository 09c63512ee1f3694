/*
 * A flat row, not an entity, that summarizes one employee's day. It sets the scheduled log-in,
 * log-out and hours against the logged ones and adds breaks, log count and status. It also records
 * whether deduction and allowance are already calculated, and carries the ids of the time sheet
 * and attendance year it came from.
 */
namespace Data.VO.HR.Attendance;

public class AttendanceEmployeeSummaryVO
{
    public enum Statuses
    {
        NotStarted,
        Started,
        Completed,
    }

    public Guid AttendanceEmployeeTimeId { get; set; }
    public Guid AttendanceYearId { get; set; }
    /// <summary>
    /// Count of breaks, kept apart from TotalBreakHours, which holds their length.
    /// </summary>
    public int Breaks { get; set; }
    public DateTime? AttendanceLogInDate { get; set; }
    public Statuses Status { get; set; }
    /// <summary>Id of the time sheet the row comes from.</summary>
    public Guid Id { get; set; }
    public EmployeeVO Employee { get; set; }
    /// <summary>Scheduled log-in and log-out and their hours.</summary>
    public TimeSpan? AttendanceLogIn { get; set; }
    public TimeSpan? AttendanceLogOut { get; set; }
    public decimal AttendanceHoursNumber { get; set; }
    /// <summary>Logged log-in and log-out and their hours.</summary>
    public TimeSpan? ActualLogIn { get; set; }
    public TimeSpan? ActualLogOut { get; set; }
    public decimal ActualHoursNumber { get; set; }
    /// <summary>
    /// Positive when more hours were logged than scheduled: 7.5 logged against 8 scheduled gives
    /// -0.5.
    /// </summary>
    public decimal HoursDiff => ActualHoursNumber - AttendanceHoursNumber;
    public AttendanceEmployeeDayVO.Kinds Kind { get; set; }
    public decimal TotalBreakHours { get; set; }
    public int LogsCount { get; set; }
    public string StatusDescription => Status.ToString();
    public bool DeductionIsCalculated { get; set; }
    public bool AllowanceIsCalculated { get; set; }
}
