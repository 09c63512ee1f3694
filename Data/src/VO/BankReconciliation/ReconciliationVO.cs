using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Accounts;
using Data.VO.Commons;

namespace Data.VO.BankReconciliation;

/// <summary>
/// A bank reconciliation: the ledger lines of the bank's account up to the date, each marked
/// when it appears on the bank statement, against the statement's ending balance.
/// </summary>
public class ReconciliationVO : EntityBase
{
    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual DateTime ReconciliationDate { get; set; } = DateTime.Today;
    public virtual AccountVO Account { get; set; }
    public virtual BranchVO Branch { get; set; }

    /// <summary>The cleared balance of the account's previous reconciliation.</summary>
    public virtual decimal BeginningBalance { get; set; }

    /// <summary>The ending balance of the bank statement.</summary>
    public virtual decimal EndingBalance { get; set; }

    public virtual UserVO UserEdited { get; set; }
    public virtual IList<ReconciliationTeacherVO> ReconciliationTeachers { get; set; } = new List<ReconciliationTeacherVO>();

    /// <summary>The account's balance in the books at the reconciliation date.</summary>
    [NotMapped]
    public virtual decimal AccountBalance { get; set; }

    public virtual decimal DebitSum => ReconciliationTeachers.Where(o => o.IsReconciled && o.Teacher != null).Sum(o => o.Teacher.LocalDebit);
    public virtual decimal CreditSum => ReconciliationTeachers.Where(o => o.IsReconciled && o.Teacher != null).Sum(o => o.Teacher.LocalCredit);
    public virtual decimal ClearedBalance => BeginningBalance + DebitSum - CreditSum;
    public virtual decimal Difference => EndingBalance - ClearedBalance;
}
