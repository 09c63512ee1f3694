/*
 * Gives the next allocation number as the current highest plus one, and lists allocations by
 * descending number, counting every time of the end day.
 */
using Data.VO.Accounts.Allocation;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class AccountAllocationDAO : RepositoryBase
{
    public async Task<int> getLastNumber() => await GetMaxNumber<AccountAllocationVO>() + 1;

    public async Task<IList<AccountAllocationVO>> GetAccountAllocations(DateTime from, DateTime to) =>
        await Session.Query<AccountAllocationVO>().Where(a => a.AllocationDate >= from.Date && a.AllocationDate < to.Date.AddDays(1))
            .OrderByDescending(a => a.Number).ToListAsync();
}
