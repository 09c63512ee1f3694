/*
 * Holds one salary run for a month, with branch, department or employee choices and the entry
 * voucher made for it. Its totals have no setters: each one sums the matching field over
 * SalaryCalcEmployees at the moment it is read, so they follow any change to the lines.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;

namespace Data.VO.HR.Salary;

public class SalaryCalculationVO : EntityBase
{
    /// <summary>
    /// With no employee lines, Sum returns 0 for every total and EmployeeCount is 0.
    /// </summary>
    public virtual decimal AllowanceTotal => SalaryCalcEmployees.Sum(o => o.AllowanceTotal);
    public virtual decimal BasicSalaryTotal => SalaryCalcEmployees.Sum(o => o.BasicSalary);
    public virtual BranchVO Branch { get; set; }
    public virtual bool CalcAllEmployees { get; set; }
    public virtual DateTime CalcDate { get; set; }
    public virtual string Code { get; set; }
    public virtual decimal DeductionTotal => SalaryCalcEmployees.Sum(o => o.DeductionTotal);
    public virtual HRDictionaryVO Department { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    /// <summary>
    /// Adds each line's own computed NetSalaryTotal, so it equals basic pay plus all allowances
    /// less all deductions across the lines.
    /// </summary>
    public virtual decimal NetSalaryTotal => SalaryCalcEmployees.Sum(o => o.NetSalaryTotal);
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual decimal OnceOffAllowanceTotal => SalaryCalcEmployees.Sum(o => o.OnceOffAllowanceTotal);
    public virtual decimal OnceOffDeductionTotal => SalaryCalcEmployees.Sum(o => o.OnceOffDeductionTotal);
    public virtual IList<SalaryCalcEmployeeVO> SalaryCalcEmployees { get; set; } = new List<SalaryCalcEmployeeVO>();
    public virtual DateTime SalaryMonth { get; set; }
    public virtual int EmployeeCount => SalaryCalcEmployees.Count;
    public virtual VoucherVO EntryVoucher { get; set; }
    public virtual bool IgnorOnceOffAllowance { get; set; }
    public virtual bool IgnorOnceOffDeduction { get; set; }
}
