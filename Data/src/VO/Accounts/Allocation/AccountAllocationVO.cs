using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.Accounts.Allocation;

/// <summary>Spreads the balance of one account over others, by percentage or by value, through a voucher.</summary>
public class AccountAllocationVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Percentage))]
        Percentage,
        [DescriptionResourceKey(nameof(EnumCaptions.Value))]
        Value
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual DateTime AllocationDate { get; set; }
    public virtual AccountVO AccountAllocator { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual VoucherVO Voucher { get; set; }
    public virtual string Note { get; set; }
    public virtual IList<AccountAllocationItemVO> AccountAllocationItems { get; set; } = new List<AccountAllocationItemVO>();

    /// <summary>The amount spread: the debit side of the allocation rows.</summary>
    public virtual decimal AllocationAmount => AccountAllocationItems?.Sum(o => o.Debit) ?? 0;
}
