/*
 * Holds one employee's line in a salary calculation: basic salary, allowance and deduction totals,
 * once-off lines, working days and service end date.
 */
using Data.VO.HR;

namespace Data.VO.HR.Salary;

public class SalaryCalcEmployeeVO : EntityBase
{
    public virtual EmployeeVO Employee { get; set; }
    public virtual string Note { get; set; }
    public virtual DateTime ServiceEndDate { get; set; }
    public virtual IList<SalaryOnceOffItemVO> SalaryOnceOffItems { get; set; } = new List<SalaryOnceOffItemVO>();
    public virtual decimal WorkingDays { get; set; }
    public virtual decimal BasicSalary { get; set; }
    public virtual decimal AllowanceTotal { get; set; }
    public virtual decimal DeductionTotal { get; set; }
    public virtual decimal OnceOffAllowanceTotal { get; set; }
    public virtual decimal OnceOffDeductionTotal { get; set; }
    /// <summary>
    /// Computed on each read: for basic 3000, allowances 500, once-off allowances 200, deductions
    /// 100 and once-off deductions 50 it gives 3550.
    /// </summary>
    public virtual decimal NetSalaryTotal => BasicSalary + AllowanceTotal + OnceOffAllowanceTotal - DeductionTotal - OnceOffDeductionTotal;
    public virtual string Reference { get; set; }
}
