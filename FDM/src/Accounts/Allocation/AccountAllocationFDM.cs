/*
 * Loads, numbers, saves and deletes account allocations through one AccountAllocationDAO, and
 * keeps each allocation's entry voucher in step through VoucherFDM. Persist rebuilds the voucher
 * lines from the allocation lines on every save and saves the voucher before the allocation;
 * delete recycles the voucher first. Account lookups go through a fresh AccountDAO per call.
 */
using Business;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Accounts.Allocation;

namespace FDM.Accounts.Allocation;

/// <summary>Moves the balance of an allocating account onto its sub accounts through a posted entry voucher.</summary>
public class AccountAllocationFDM : FDMBase
{
    public class Search
    {
        /// <summary>
        /// The default search spans the year up to today.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today.AddYears(-1);
        public DateTime To { get; set; } = DateTime.Today;
    }

    private readonly AccountAllocationDAO _dao = new();

    public Task<IList<AccountAllocationVO>> GetAccountAllocations(Search search) => _dao.GetAccountAllocations(search.From, search.To);

    public Task<AccountAllocationVO> GetByAccountAllocationId(Guid id) => _dao.GetBy<AccountAllocationVO>(id);

    public async Task<AccountAllocationVO> getNewAccountAllocation()
    {
        var allocation = new AccountAllocationVO { Number = await _dao.getLastNumber(), AllocationDate = DateTime.Today };
        // Code starts as the number's text, so number 12 gives code "12".
        allocation.Code = allocation.Number.ToString();
        return allocation;
    }

    /// <summary>The stored account with its balances and its allocation shares.</summary>
    public async Task<AccountVO> GetAccountBalance(AccountVO account)
    {
        var dao = new AccountDAO();
        // Falls back to the given account when none is stored under its id; balances are filled on
        // a one-item list either way.
        var stored = await dao.GetAccountById(account.Id) ?? account;
        await dao.FillBalances([stored]);
        return stored;
    }

    public Task<AccountVO> GetAccountByCode(string code, AccountVO.NodeTypes type) => new AccountDAO().GetAccountByCode(code, type);

    public Task<AccountVO> GetAccountByName(string name, AccountVO.NodeTypes type) => new AccountDAO().GetAccountByName(name, type);

    /// <summary>Saves the allocation and its posted entry voucher (made again from its lines on each save).</summary>
    public async Task<string> Persist(AccountAllocationVO allocation)
    {
        // Lines without an account are dropped before any check, so they neither supply the
        // allocator nor count as amounts.
        allocation.AccountAllocationItems = allocation.AccountAllocationItems.Where(i => i.Account != null).ToList();
        // An allocator already set is kept; otherwise the first line flagged IsAccountAllocator
        // supplies it.
        allocation.AccountAllocator ??= allocation.AccountAllocationItems.FirstOrDefault(i => i.IsAccountAllocator)?.Account;
        if (allocation.AccountAllocator == null)
            throw new BEException("Account Allocation", BEException.MessageNumber.SelectAccount);
        // All is true on an empty list, so an allocation whose lines were all dropped fails here
        // too.
        if (allocation.AccountAllocationItems.All(i => i.Debit == 0 && i.Credit == 0))
            throw new BEException(allocation.AccountAllocator.Name, BEException.MessageNumber.MustBeGreaterThanZero);
        if (allocation.Number == 0)
            allocation.Number = await _dao.getLastNumber();
        if (string.IsNullOrWhiteSpace(allocation.Code))
            allocation.Code = allocation.Number.ToString();

        var vouchers = new VoucherFDM();
        var voucher = allocation.Voucher;
        // A first save creates an entry voucher from the default entry property of the
        // allocation's branch; later saves reuse that voucher.
        if (voucher == null)
            voucher = allocation.Voucher = await vouchers.GetNew(VoucherVO.VoucherKinds.Entry,
                await new VoucherPropertiesDAO().GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry, allocation.Branch));
        voucher.VoucherDate = allocation.AllocationDate;
        // A null allocation branch keeps the voucher's own branch.
        voucher.Branch = allocation.Branch ?? voucher.Branch;
        // Trim drops the trailing space when Note is empty: code 12 with no note gives "Account
        // Allocation 12".
        voucher.Note = $"Account Allocation {allocation.Code} {allocation.Note}".Trim();
        voucher.IsPost = true;
        // Old lines are cleared so that edits replace the voucher's lines rather than add to them;
        // zero lines are skipped.
        voucher.VoucherItems.Clear();
        foreach (var item in allocation.AccountAllocationItems.Where(i => i.Debit != 0 || i.Credit != 0))
            voucher.VoucherItems.Add(new VoucherItemVO
            {
                Account = item.Account,
                InputDebit = item.Debit,
                InputCredit = item.Credit,
                Note = item.Note,
                Reference = item.Reference,
            });
        // The voucher is saved first; if that throws, the allocation is not saved.
        await vouchers.Persist(voucher);
        return await _dao.PersistAsync(allocation);
    }

    public async Task<string> DeleteAccountAllocation(Guid id)
    {
        var allocation = await _dao.GetBy<AccountAllocationVO>(id);
        // An unknown id returns an empty message, not an error.
        return allocation == null ? "" : await DeleteAccountAllocation(allocation);
    }

    /// <summary>Deletes the allocation after taking its voucher off the ledger.</summary>
    public async Task<string> DeleteAccountAllocation(AccountAllocationVO allocation)
    {
        if (allocation.Id == Guid.Empty)
            throw new BEException("", BEException.MessageNumber.EmptyEntity);
        var voucher = allocation.Voucher;
        // A voucher already marked deleted is not recycled again.
        if (voucher != null && !voucher.IsDeleted)
            await new VoucherFDM().RemoveToRecycle(voucher);
        allocation.Voucher = null;
        return await _dao.DeleteAsync(allocation);
    }
}
