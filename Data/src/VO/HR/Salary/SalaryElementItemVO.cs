/*
 * Holds one amount on an employee's salary element sheet, tied to an HRDictionaryVO element and an
 * ElementKind.
 */
using Data.VO.HR;
using Data.VO.Resources;

namespace Data.VO.HR.Salary;

public class SalaryElementItemVO : EntityBase
{
    /// <summary>
    /// Allowance and Benefit both count as additions, and Deduction and Deductions both as
    /// subtractions, in SalaryElementVO's sums.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ElementKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Benefit))]
        Benefit,
        [DescriptionResourceKey(nameof(EnumCaptions.Deduction))]
        Deduction,
        [DescriptionResourceKey(nameof(EnumCaptions.Allowance))]
        Allowance,
        [DescriptionResourceKey(nameof(EnumCaptions.Deductions))]
        Deductions,
    }

    public virtual decimal Amount { get; set; }
    public virtual HRDictionaryVO Element { get; set; }
    public virtual string ElementKindDescription => ElementKind.ToString();
    public virtual SalaryElementVO SalaryElement { get; set; }
    public virtual ElementKinds ElementKind { get; set; }
}
