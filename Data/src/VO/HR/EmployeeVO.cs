/*
 * The employee master record. It holds personal details, employment dates and status, branch,
 * department, profession, classification, default project, banking data, accrued-salary account
 * and online user. Pay comes from SalaryElements, whose basic-salary items BasicSalary adds up,
 * alongside once-off items and calculations. Documents, skills and vacation orders are lists that
 * start empty. The class implements ISignature and exposes itself through SignatureBase.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using Data.VO.HR.Vacation;
using Data.VO.Online;
using Data.VO.Resources;

namespace Data.VO.HR;

public class EmployeeVO : EntityBase, ISignature
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum EmployeeStatuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Active))]
        Active,
        [DescriptionResourceKey(nameof(EnumCaptions.ServiceEnded))]
        ServiceEnded,
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Genders
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Male))]
        Male,
        [DescriptionResourceKey(nameof(EnumCaptions.Female))]
        Female,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum MaritalStatuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Single))]
        Single,
        [DescriptionResourceKey(nameof(EnumCaptions.Married))]
        Married,
        [DescriptionResourceKey(nameof(EnumCaptions.Divorced))]
        Divorced,
        [DescriptionResourceKey(nameof(EnumCaptions.Widowed))]
        Widowed,
    }

    public virtual AccountVO AccruedSalaryAccount { get; set; }
    public virtual BankVO Bank { get; set; }
    public virtual string BankAccountNumber { get; set; }
    /// <summary>Sum of the salary elements whose element is the basic salary.</summary>
    public virtual decimal BasicSalary => SalaryElements.Where(o => o.Element != null && o.Element.IsBasicSalary).Sum(o => o.Amount);
    public virtual BranchVO Branch { get; set; }
    public virtual ClassificationVO Classification { get; set; }
    public virtual string Code { get; set; }
    public virtual DateTime DateOfBirth { get; set; }
    public virtual HRDictionaryVO Department { get; set; }
    public virtual string EmployeeID { get; set; }
    public virtual OnlineUserVO EmployeeUser { get; set; }
    public virtual string IBAN { get; set; }
    /// <summary>
    /// IDExpiry and ServiceEndDate are nullable, so either can be absent, while DateOfBirth and
    /// JoiningDate always hold a value.
    /// </summary>
    public virtual DateTime? IDExpiry { get; set; }
    public virtual DateTime JoiningDate { get; set; }
    public virtual NationalityVO Nationality { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual HRDictionaryVO Profession { get; set; }
    public virtual IList<SalaryElementItemVO> SalaryElements { get; set; } = new List<SalaryElementItemVO>();
    public virtual string SurName { get; set; }
    /// <summary>
    /// Working days are kept as one string, not as a day-of-week enum or flags.
    /// </summary>
    public virtual string WorkingDays { get; set; }
    public virtual ContactVO Contact { get; set; }
    public virtual ProjectVO DefaultProject { get; set; }
    public virtual IList<DocumentVO> Documents { get; set; } = new List<DocumentVO>();
    public virtual Genders Gender { get; set; }
    public virtual MaritalStatuses MaritalStatus { get; set; }
    public virtual IList<OnceOffCalculationEmployeeVO> OnceOffCalculationEmployees { get; set; } = new List<OnceOffCalculationEmployeeVO>();
    public virtual IList<SalaryOnceOffItemVO> SalaryOnceOffs { get; set; } = new List<SalaryOnceOffItemVO>();
    public virtual DateTime? ServiceEndDate { get; set; }
    /// <summary>
    /// HasSignature is a flag separate from the Signature bytes, and nothing here keeps the two in
    /// agreement.
    /// </summary>
    public virtual bool HasSignature { get; set; }
    public virtual byte[] Signature { get; set; }
    /// <summary>
    /// Returns this same object typed as ISignature.
    /// </summary>
    public virtual ISignature SignatureBase => this;
    public virtual IList<EmployeeSkillVO> Skills { get; set; } = new List<EmployeeSkillVO>();
    public virtual IList<VacationOrderVO> VacationOrders { get; set; } = new List<VacationOrderVO>();
}
