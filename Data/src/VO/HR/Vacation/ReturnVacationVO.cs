/*
 * Records an employee's return from the leave of a VacationOrderVO, with the actual return date,
 * an optional ExpectedDate and a signature.
 */
using Data.VO.HR;

namespace Data.VO.HR.Vacation;

public class ReturnVacationVO : EntityBase, ISignature
{
    public virtual string Code { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual DateTime ReturnDate { get; set; }
    public virtual VacationOrderVO VacationOrder { get; set; }
    public virtual DateTime? ExpectedDate { get; set; }
    public virtual bool HasSignature { get; set; }
    public virtual byte[] Signature { get; set; }
    public virtual ISignature SignatureBase => this;
}
