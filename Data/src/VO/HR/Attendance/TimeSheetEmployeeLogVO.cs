/*
 * One log-in and log-out pair on an employee's time sheet, entered new or manually, optionally
 * tied to a time-clock device and a once-off salary item. Hours turns the pair into decimal hours.
 * LogIn, LogOut and HoursNumber present the same data for the pivot, and TimeSheetEmployeeVO adds
 * up Hours over its logs.
 */
using Data.VO.HR.Salary;

namespace Data.VO.HR.Attendance;

public class TimeSheetEmployeeLogVO : EntityBase
{
    public enum EntryTypes
    {
        New,
        Manually,
    }

    public virtual TimeSheetEmployeeVO TimeSheetEmployee { get; set; }
    public virtual TimeSpan? TimeLogIn { get; set; }
    public virtual EntryTypes EntryType { get; set; }
    public virtual SalaryOnceOffVO SalaryOnceOff { get; set; }
    public virtual TimeSpan? TimeLogOut { get; set; }
    public virtual string EntryTypeDescrption => EntryType.ToString();
    public virtual AttendanceMachineVO AttendanceMachine { get; set; }
    public virtual string Note { get; set; }
    /// <summary>Hours between log-in and log-out (across midnight when log-out is earlier); 0 while either is missing.</summary>
    public virtual decimal Hours
    {
        get
        {
            if (!TimeLogIn.HasValue || !TimeLogOut.HasValue)
                return 0;
            var span = TimeLogOut.Value - TimeLogIn.Value;
            if (span < TimeSpan.Zero)
                span += TimeSpan.FromDays(1);
            // Rounded to two decimals with midpoints to even: 8 h 20 min is 8.333… and becomes
            // 8.33.
            return Math.Round((decimal)span.TotalHours, 2);
        }
    }

    // The names the attendance report's pivot reads.
    public virtual TimeSpan? LogIn => TimeLogIn;
    public virtual TimeSpan? LogOut => TimeLogOut;
    /// <summary>
    /// Built back from the rounded Hours, so it can differ from the raw span by up to 18 seconds:
    /// 8.33 gives 8:19:48.
    /// </summary>
    public virtual TimeSpan HoursNumber => TimeSpan.FromHours((double)Hours);
}
