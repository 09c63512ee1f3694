namespace Data.VO.HR.Attendance;

public class ShiftVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual DateTime FromTime { get; set; }
    public virtual int MaxOverTime { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    /// <summary>"Night" when the shift runs past midnight, otherwise "Day".</summary>
    public virtual string ShiftTypesDescrption => ToTime.TimeOfDay < FromTime.TimeOfDay ? "Night" : "Day";
    public virtual DateTime ToTime { get; set; }
    /// <summary>Length of the shift (across midnight when it ends earlier than it starts) plus the overtime minutes.</summary>
    public virtual TimeSpan? TotalTime
    {
        get
        {
            var span = ToTime.TimeOfDay - FromTime.TimeOfDay;
            if (span < TimeSpan.Zero)
                span += TimeSpan.FromDays(1);
            return span + TimeSpan.FromMinutes(MaxOverTime);
        }
    }
    public virtual string TotalTimeString => $"{(int)TotalTime.Value.TotalHours:00}:{TotalTime.Value.Minutes:00}";
    public virtual DateTime ToTimePlusOverTime => ToTime.AddMinutes(MaxOverTime);
}
