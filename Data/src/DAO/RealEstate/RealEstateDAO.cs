using Data.VO.Accounts;
using Data.VO.RealEstate;
using NHibernate.Linq;

namespace Data.DAO.RealEstate;

/// <summary>The look-ups of the buildings, their units and the unit templates.</summary>
public class RealEstateDAO : NumberedRepository
{
    /// <summary>The stored entity at once (for the screens that call without awaiting).</summary>
    public T GetNow<T>(Guid id) where T : EntityBase => id == Guid.Empty ? null : Session.Get<T>(id);

    /// <summary>
    /// The payments received on the leases (their receipts), one row per lease with payments: lease id, cash
    /// count, cash total, cheque count, cheque total, returned cheque count and amount, pending
    /// (post-dated) cheque count and amount, collected cheque count and amount.
    /// </summary>
    public async Task<IList<object[]>> GetLeasePayments(IList<Guid> leaseIds)
    {
        if (leaseIds.Count == 0)
            return new List<object[]>();
        var vouchers = await Session.Query<VoucherVO>()
            .Where(o => leaseIds.Contains(o.Lease.Id) && !o.IsDeleted && o.VoucherKind == VoucherVO.VoucherKinds.Receipt)
            .Select(o => new { LeaseId = o.Lease.Id, o.VoucherType, o.LocalTotal })
            .ToListAsync();
        var cheques = (await Session.Query<VoucherChequeVO>()
            .Where(o => leaseIds.Contains(o.VoucherMain.Lease.Id) && !o.IsDeleted && !o.VoucherMain.IsDeleted)
            .Select(o => new { LeaseId = o.VoucherMain.Lease.Id, Status = o.chequeStatus, o.LocalAmount })
            .ToListAsync()).ToLookup(o => o.LeaseId);
        return vouchers.GroupBy(o => o.LeaseId).Select(g =>
        {
            var cash = g.Where(o => o.VoucherType == VoucherVO.VoucherTypes.Cash).ToList();
            var other = g.Where(o => o.VoucherType != VoucherVO.VoucherTypes.Cash).ToList();
            var leaseCheques = cheques[g.Key].ToList();
            var returned = leaseCheques.Where(o => o.Status == VoucherChequeVO.ChequeStatuses.Rejected).ToList();
            var pending = leaseCheques.Where(o => o.Status is VoucherChequeVO.ChequeStatuses.Pending or VoucherChequeVO.ChequeStatuses.Issued).ToList();
            var collected = leaseCheques.Where(o => o.Status == VoucherChequeVO.ChequeStatuses.Collected).ToList();
            return new object[]
            {
                g.Key,
                cash.Count, cash.Sum(o => o.LocalTotal),
                other.Count, other.Sum(o => o.LocalTotal),
                returned.Count, returned.Sum(o => o.LocalAmount),
                pending.Count, pending.Sum(o => o.LocalAmount),
                collected.Count, collected.Sum(o => o.LocalAmount),
            };
        }).ToList();
    }

    /// <summary>True when a lease was made on the unit.</summary>
    public async Task<bool> IsUnitLeased(Guid unitId) =>
        await Session.Query<LeaseVO>().AnyAsync(o => o.RealEstateUnit.Id == unitId)
        || await Session.Query<LeaseUnitVO>().AnyAsync(o => o.Unit.Id == unitId);

    /// <summary>True when the building has buildings or units under it.</summary>
    public async Task<bool> HasChildren(Guid realEstateId) =>
        await Session.Query<RealEstateVO>().AnyAsync(o => o.Parent.Id == realEstateId)
        || await Session.Query<RealEstateUnitVO>().AnyAsync(o => o.RealEstate.Id == realEstateId);

    /// <summary>The units whose current lease is one of the given ones.</summary>
    public async Task<IList<RealEstateUnitVO>> GetUnitsOfLeases(IList<Guid> leaseIds) =>
        await Session.Query<RealEstateUnitVO>().Where(o => leaseIds.Contains(o.Lease.Id)).ToListAsync();
}
