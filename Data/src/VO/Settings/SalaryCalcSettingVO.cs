/*
 * Stores salary calculation options: the month type and three switches for ignoring vacation
 * balances and return delay.
 */
using Data.VO.Resources;

namespace Data.VO.Settings;

public class SalaryCalcSettingVO : EntityBase
{
    /// <summary>How many days a salary month counts.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum MonthTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Calendar))]
        Calendar,
        [DescriptionResourceKey(nameof(EnumCaptions.ThirtyDays))]
        ThirtyDays
    }

    /// <summary>
    /// Calendar has value 0, so a new instance counts calendar months until set.
    /// </summary>
    public virtual MonthTypes MonthType { get; set; }
    public virtual bool IgnoreVacationRequestBalance { get; set; }
    public virtual bool IgnoreVacationOrderBalance { get; set; }
    public virtual bool IgnoreVacationReturnDelay { get; set; }
}
