/*
 * Links one entity to an OnceOffCalculationSettingVO, listed under an HRDictionaryVO entry.
 */
using Data.VO.HR.HRCommon;

namespace Data.VO.HR.Salary;

public class OnceOffCalculationEmployeeVO : EntityBase
{
    public virtual OnceOffCalculationSettingVO OnceOffCalculationSetting { get; set; }
}
