using Data.VO.Accounts;

namespace Data.VO.BankReconciliation;

/// <summary>One ledger line of a reconciliation, marked when it is cleared by the bank.</summary>
public class ReconciliationTeacherVO : EntityBase
{
    public virtual ReconciliationVO Reconciliation { get; set; }
    public virtual TeacherVO Teacher { get; set; }
    public virtual bool IsReconciled { get; set; }
}
