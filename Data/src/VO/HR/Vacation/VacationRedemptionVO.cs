/*
 * Records a leave redemption for an employee with its vacation type, days, balance and remaining
 * days, the once-off element, calculation setting and amount, and a CreateSalaryOnceOffAllowance
 * flag.
 */
using Data.VO.HR;
using Data.VO.HR.HRCommon;

namespace Data.VO.HR.Vacation;

public class VacationRedemptionVO : EntityBase
{
    public virtual decimal Balance { get; set; }
    public virtual string Code { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual decimal OnceOffAmount { get; set; }
    public virtual OnceOffCalculationSettingVO OnceOffCalculation { get; set; }
    public virtual HRDictionaryVO OnceOffElement { get; set; }
    public virtual DateTime OrderDate { get; set; }
    public virtual decimal Remaining { get; set; }
    public virtual string ReturnNote { get; set; }
    public virtual VacationVO Vacation { get; set; }
    public virtual decimal VacationDays { get; set; }
    public virtual bool CreateSalaryOnceOffAllowance { get; set; }
}
