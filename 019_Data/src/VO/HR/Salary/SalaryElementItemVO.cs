using Data.VO.HR;

namespace Data.VO.HR.Salary;

public class SalaryElementItemVO : EntityBase
{
    public enum ElementKinds
    {
        Benefit,
        Deduction,
        Allowance,
        Deductions,
    }

    public virtual decimal Amount { get; set; }
    public virtual HRDictionaryVO Element { get; set; }
    public virtual string ElementKindDescription => ElementKind.ToString();
    public virtual SalaryElementVO SalaryElement { get; set; }
    public virtual ElementKinds ElementKind { get; set; }
}
