/*
 * One line of an account allocation: the account it touches, its percentage share, its debit and
 * credit amounts, and a note and reference.
 */
namespace Data.VO.Accounts.Allocation;

public class AccountAllocationItemVO : EntityBase
{
    public virtual AccountVO Account { get; set; }
    public virtual bool IsAccountAllocator { get; set; }
    public virtual decimal Percentage { get; set; }
    public virtual decimal Debit { get; set; }
    public virtual decimal Credit { get; set; }
    public virtual string Note { get; set; }
    public virtual string Reference { get; set; }
}
