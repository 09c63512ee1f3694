/*
 * Holds a bank record tied to a ledger account and a branch, with the bank account number, IBAN, a
 * flag for Visa accounts, an optional photo and a note.
 */
using Data.VO.Commons;

namespace Data.VO.Accounts;

public class BankVO : EntityBase
{
    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual AccountVO Account { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual string BankAccountNumber { get; set; }
    public virtual string BankIBAN { get; set; }
    public virtual bool IsVisaAccount { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual string Note { get; set; }
}
