/*
 * Holds one extra fee on a lease: the fee's dictionary entry, an account, the amount, its tax, the
 * total with tax, an invoiced flag and a note.
 */
using Data.VO.Accounts;
using Data.VO.HR;

namespace Data.VO.RealEstate;

public class LeaseAdditionalFeeVO : EntityBase
{
    /// <summary>The fee (a once-off HR dictionary entry, with its item).</summary>
    public virtual HRDictionaryVO AdditionalFee { get; set; }
    public virtual AccountVO Account { get; set; }
    public virtual decimal Amount { get; set; }
    public virtual decimal Tax { get; set; }
    public virtual decimal AmountIncludeTax { get; set; }
    public virtual bool IsInvoiced { get; set; }
    public virtual string Note { get; set; }
}
