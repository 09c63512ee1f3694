/*
 * Groups once-off allowance or deduction lines for a branch under one document with its dates,
 * kind, multi-entry code and signature. Total, EmployeesName and KindDescription are worked out
 * from the lines and Kind on each read.
 */
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.HR.Salary;

public class SalaryOnceOffVO : EntityBase, ISignature
{
    /// <summary>
    /// Allow and Advantage equal Allowance (0) and Deduct equals Deduction (1); they borrow those
    /// captions through AliasCaption and cannot be told apart once held as values.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Allowance))]
        Allowance,
        [DescriptionResourceKey(nameof(EnumCaptions.Deduction))]
        Deduction,
        [DescriptionResourceKey(nameof(EnumCaptions.SalaryOnceOff))]
        SalaryOnceOff,
        [AliasCaption(nameof(EnumCaptions.Allowance))]
        Allow = Allowance,
        [AliasCaption(nameof(EnumCaptions.Deduction))]
        Deduct = Deduction,
        [AliasCaption(nameof(EnumCaptions.Allowance))]
        Advantage = Allowance,
    }

    public virtual BranchVO Branch { get; set; }
    public virtual string Code { get; set; }
    public virtual DateTime EffectiveDate { get; set; }
    /// <summary>The names of the employees on the lines, comma separated.</summary>
    public virtual string EmployeesName => string.Join(", ", SalaryOnceOffItems.Where(o => o.Employee != null).Select(o => o.Employee.Name).Distinct());
    public virtual bool IsCalculatedPercentage { get; set; }
    /// <summary>
    /// Asks DataHelper for the described caption of Kind instead of using Enum.ToString.
    /// </summary>
    public virtual string KindDescription => Data.DAO.Commons.DataHelper.GetDescriptionResource(Kind);
    public virtual string MultiEntryCode { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual DateTime OnceOffDate { get; set; }
    public virtual IList<SalaryOnceOffItemVO> SalaryOnceOffItems { get; set; } = new List<SalaryOnceOffItemVO>();
    /// <summary>
    /// Sums Amount over all lines, ignoring Quantity: lines of 100 and 250 give 350, and no lines
    /// give 0.
    /// </summary>
    public virtual decimal Total => SalaryOnceOffItems.Sum(o => o.Amount);
    public virtual Kinds Kind { get; set; }
    public virtual bool HasSignature { get; set; }
    public virtual byte[] Signature { get; set; }
    public virtual ISignature SignatureBase => this;
}
