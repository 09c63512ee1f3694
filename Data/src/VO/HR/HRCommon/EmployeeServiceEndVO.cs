/*
 * Records the end of an employee's service: the actual end date, the amount, working days and
 * their balance, the vacation days deducted and the vacation orders they came from, plus
 * conditions and a signature. StatusOnceOffCalculation links it to an OnceOffCalculationSettingVO,
 * and SignatureBase returns the object itself as its ISignature.
 */
using Data.VO.Commons;
using Data.VO.HR.Vacation;

namespace Data.VO.HR.HRCommon;

public class EmployeeServiceEndVO : EntityBase, ISignature
{
    public virtual DateTime ActualServiceEndDate { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual string Code { get; set; }
    public virtual IList<ConditionVO> Conditions { get; set; } = new List<ConditionVO>();
    public virtual decimal DeductedVacationDays { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual DateTime SubmissionDate { get; set; }
    public virtual DateTime TransactionDate { get; set; }
    public virtual decimal WorkingDays { get; set; }
    public virtual decimal WorkingDaysBalance { get; set; }
    public virtual IList<VacationOrderVO> DeductedVacationOrders { get; set; } = new List<VacationOrderVO>();
    public virtual EmployeeVO Employee { get; set; }
    public virtual bool HasSignature { get; set; }
    public virtual byte[] Signature { get; set; }
    public virtual ISignature SignatureBase => this;
    public virtual OnceOffCalculationSettingVO StatusOnceOffCalculation { get; set; }
}
