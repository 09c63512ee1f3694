/*
 * Serves as one shared list of HR lookup entries, such as document types, departments, skills,
 * shifts and salary elements, told apart by EntityKind. An entry may have a Parent entry, an
 * account, an item, an amount with its AmountKind, and flags for default and basic salary. Salary
 * element lines and once-off items point to these entries, and SalaryElementVO reads IsBasicSalary
 * to split basic pay from allowances.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR.Salary;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.HR;

public class HRDictionaryVO : EntityBase
{
    /// <summary>
    /// Members take the numbers 0 to 2 in order, and each is tied by nameof to an EnumCaptions key,
    /// so renaming a key there breaks the build here.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum AmountKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Formula))]
        Formula,
        [DescriptionResourceKey(nameof(EnumCaptions.Ratio))]
        Ratio,
        [DescriptionResourceKey(nameof(EnumCaptions.Percentage))]
        Percentage,
    }

    /// <summary>
    /// The first eighteen members number 0 to 17 in order, Time being 0 and TaskTypes 17. A member
    /// added after the aliases would take the number after DeductionElement, which equals Deduction
    /// (6), so it would get 7, the same as Shift.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum EntityKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Time))]
        Time,
        [DescriptionResourceKey(nameof(EnumCaptions.OfficialTime))]
        OfficialTime,
        [DescriptionResourceKey(nameof(EnumCaptions.Price))]
        Price,
        [DescriptionResourceKey(nameof(EnumCaptions.DocumentType))]
        DocumentType,
        [DescriptionResourceKey(nameof(EnumCaptions.LookupEntity))]
        LookUpEntity,
        [DescriptionResourceKey(nameof(EnumCaptions.Benefit))]
        Benefit,
        [DescriptionResourceKey(nameof(EnumCaptions.Deduction))]
        Deduction,
        [DescriptionResourceKey(nameof(EnumCaptions.Shift))]
        Shift,
        [DescriptionResourceKey(nameof(EnumCaptions.Document))]
        Document,
        [DescriptionResourceKey(nameof(EnumCaptions.HRAccounts))]
        HRAccounta,
        [DescriptionResourceKey(nameof(EnumCaptions.Salary))]
        Salary,
        [DescriptionResourceKey(nameof(EnumCaptions.Department))]
        Department,
        [DescriptionResourceKey(nameof(EnumCaptions.ElementOnce))]
        ElementOnce,
        [DescriptionResourceKey(nameof(EnumCaptions.Profession))]
        Profession,
        [DescriptionResourceKey(nameof(EnumCaptions.Skill))]
        Skill,
        [DescriptionResourceKey(nameof(EnumCaptions.OnceOff))]
        OnceOff,
        [DescriptionResourceKey(nameof(EnumCaptions.RealEstateAdditionalFees))]
        RealEstateAdditionalFees,
        [DescriptionResourceKey(nameof(EnumCaptions.TaskTypes))]
        TaskTypes,
        /// <summary>
        /// Aliases share the value of the member they name, so KinDocument equals DocumentType (3)
        /// and Allowance, OnceOffAllowance, Advantage and AllowanceElement all equal Benefit (5); a
        /// stored value cannot tell them apart, and Enum.ToString may give any of the names. Each
        /// alias borrows its target's caption through AliasCaption.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.DocumentType))]
        KinDocument = DocumentType,
        [AliasCaption(nameof(EnumCaptions.Skill))]
        SkillsList = Skill,
        [AliasCaption(nameof(EnumCaptions.Department))]
        Departments = Department,
        [AliasCaption(nameof(EnumCaptions.Benefit))]
        Allowance = Benefit,
        [AliasCaption(nameof(EnumCaptions.Benefit))]
        OnceOffAllowance = Benefit,
        [AliasCaption(nameof(EnumCaptions.Deduction))]
        OnceOffDeduction = Deduction,
        [AliasCaption(nameof(EnumCaptions.Benefit))]
        Advantage = Benefit,
        [AliasCaption(nameof(EnumCaptions.Benefit))]
        AllowanceElement = Benefit,
        [AliasCaption(nameof(EnumCaptions.Deduction))]
        DeductionElement = Deduction,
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
