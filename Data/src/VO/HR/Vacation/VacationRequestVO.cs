/*
 * Records an employee's leave request with its dates, requested days, balance, VacationVO type and
 * a signature. A VacationOrderVO can point back to one request through its VacationRequest
 * property, and LastVacationOrders starts as an empty list.
 */
using Data.VO.HR;

namespace Data.VO.HR.Vacation;

public class VacationRequestVO : EntityBase, ISignature
{
    public virtual decimal Balance { get; set; }
    public virtual string Code { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual DateTime FromDate { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual DateTime RequestDate { get; set; }
    public virtual decimal RequestDays { get; set; }
    public virtual DateTime ToDate { get; set; }
    public virtual VacationVO Vacation { get; set; }
    /// <summary>The employee's earlier orders, filled for display.</summary>
    public virtual IList<VacationOrderVO> LastVacationOrders { get; set; } = new List<VacationOrderVO>();
    public virtual bool HasSignature { get; set; }
    public virtual byte[] Signature { get; set; }
    public virtual ISignature SignatureBase => this;
}
