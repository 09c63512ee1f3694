namespace Data.VO.Settings;

public class SalaryCalcSettingVO : EntityBase
{
    /// <summary>How many days a salary month counts.</summary>
    public enum MonthTypes
    {
        Calendar,
        ThirtyDays
    }

    public virtual MonthTypes MonthType { get; set; }
    public virtual decimal IgnoreVacationRequestBalance { get; set; }
    public virtual decimal IgnoreVacationOrderBalance { get; set; }
    public virtual bool IgnoreVacationReturnDelay { get; set; }
}
