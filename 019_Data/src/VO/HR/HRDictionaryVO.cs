using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR.Salary;
using Data.VO.Store;

namespace Data.VO.HR;

public class HRDictionaryVO : EntityBase
{
    public enum AmountKinds
    {
        Formula,
        Ratio,
        Percentage,
    }

    public enum EntityKinds
    {
        Time,
        OfficialTime,
        Price,
        DocumentType,
        LookUpEntity,
        Benefit,
        Deduction,
        Shift,
        Document,
        HRAccounta,
        Salary,
        Department,
        Advantage,
        OnceOffAllowance,
        OnceOffDeduction,
        Allowance,
        ElementOnce,
        Profession,
        Skill,
        Departments,
        OnceOff,
        AllowanceElement,
        DeductionElement,
        RealEstateAdditionalFees,
        TaskTypes,
        KinDocument = DocumentType,
        SkillsList = Skill,
    }

    public enum SalaryElementKinds
    {
        Fixed,
        OnceOffCalc,
    }

    public virtual AccountVO Account { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual string Code { get; set; }
    public virtual bool IsBasicSalary { get; set; }
    public virtual bool IsDefault { get; set; }
    public virtual string Note { get; set; }
    public virtual HRDictionaryVO Parent { get; set; }
    public virtual AmountKinds AmountKind { get; set; }
    public virtual CommonVO.ToggleOption DistributeByProject { get; set; }
    public virtual EntityKinds EntityKind { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual AccountVO.NodeTypes NodeType { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<OnceOffCalculationEmployeeVO> OnceOffCalculationEmployees { get; set; } = new List<OnceOffCalculationEmployeeVO>();
    public virtual SalaryElementKinds SalaryElementKind { get; set; }
}
