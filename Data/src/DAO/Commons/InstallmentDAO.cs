/*
 * Lists installments either by a date window or by the invoice, lease or maintenance contract they
 * belong to.
 */
using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Commons;

public class InstallmentDAO : RepositoryBase
{
    public async Task<IList<InstallmentVO>> GetBy(DateTime from, DateTime to)
    {
        // Both ends of the window are inclusive, and rows come back in date order.
        return await Session.Query<InstallmentVO>()
            .Where(o => o.Date >= from && o.Date <= to)
            .OrderBy(o => o.Date)
            .ToListAsync();
    }

    /// <summary>The installments of the invoice, lease or contract with this id.</summary>
    public async Task<IList<InstallmentVO>> GetByOwner(Guid ownerId)
    {
        // One id is tested against all three owner links, so the caller need not say which kind of
        // owner it is. Lines come back in ItemSequence order.
        return await Session.Query<InstallmentVO>()
            .Where(o => o.Invoice.Id == ownerId || o.Lease.Id == ownerId || o.MaintenanceContract.Id == ownerId)
            .OrderBy(o => o.ItemSequence)
            .ToListAsync();
    }
}
