/*
 * Holds one line of a once-off allowance or deduction: employee, element, amount, quantity, cost
 * center, project and whether it was calculated from an OnceOffCalculationSettingVO.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.HR;
using Data.VO.HR.HRCommon;

namespace Data.VO.HR.Salary;

public class SalaryOnceOffItemVO : EntityBase
{
    public virtual decimal Amount { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual SalaryOnceOffVO SalaryOnceOff { get; set; }
    public virtual HRDictionaryVO Element { get; set; }
    public virtual bool IsCalculated { get; set; }
    public virtual OnceOffCalculationSettingVO OnceOffCalculation { get; set; }
    public virtual string Note { get; set; }
    /// <summary>
    /// Starts at 1 on a new line; SalaryOnceOffVO.Total adds Amount only and does not use it.
    /// </summary>
    public virtual decimal Quantity { get; set; } = 1;
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual ProjectVO Project { get; set; }

    /// <summary>The employee's branch.</summary>
    public virtual BranchVO Branch => Employee?.Branch;
}
