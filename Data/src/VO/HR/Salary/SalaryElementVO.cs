/*
 * Holds an employee's salary sheet for a branch, made of SalaryElementItems, and works out basic
 * pay, allowances, deductions and the total from those items each time they are read. It is signed
 * through ISignature, with SignatureBase returning the object itself.
 */
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.Resources;

namespace Data.VO.HR.Salary;

public class SalaryElementVO : EntityBase, ISignature
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ElementStatus
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Active))]
        Active,
        [DescriptionResourceKey(nameof(EnumCaptions.Stopped))]
        Stopped,
    }

    public virtual string Code { get; set; }
    public virtual DateTime ElementDate { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual bool IsActive { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<SalaryElementItemVO> SalaryElementItems { get; set; } = new List<SalaryElementItemVO>();
    public virtual BranchVO Branch { get; set; }
    public virtual bool HasSignature { get; set; }
    public virtual byte[] Signature { get; set; }
    public virtual ISignature SignatureBase => this;
    public virtual decimal BasicSaraly => SalaryElementItems.Where(o => o.Element != null && o.Element.IsBasicSalary).Sum(o => o.Amount);
    /// <summary>
    /// Takes Allowance and Benefit lines whose element is missing or not basic salary, so a basic
    /// salary line already in BasicSaraly is not counted twice.
    /// </summary>
    public virtual decimal AllowanceSum => SalaryElementItems.Where(o => o.ElementKind is SalaryElementItemVO.ElementKinds.Allowance or SalaryElementItemVO.ElementKinds.Benefit && (o.Element == null || !o.Element.IsBasicSalary)).Sum(o => o.Amount);
    public virtual decimal DeductionSum => SalaryElementItems.Where(o => o.ElementKind is SalaryElementItemVO.ElementKinds.Deduction or SalaryElementItemVO.ElementKinds.Deductions).Sum(o => o.Amount);
    /// <summary>
    /// For a basic item of 3000, an allowance of 500 and a deduction of 200, it gives 3300.
    /// </summary>
    public virtual decimal SalaryTotal => BasicSaraly + AllowanceSum - DeductionSum;
}
