using Data.DAO.RealEstate;
using Data.VO.FixedAsset;
using NHibernate.Linq;

namespace Data.DAO.FixedAsset;

/// <summary>The look-ups of the fixed assets, the amortizations and their depreciations.</summary>
public class FixedAssetDAO : NumberedRepository
{
    /// <summary>Runs the work in one transaction: what it stores is kept whole or not at all.</summary>
    public Task InOneTransaction(Func<Task> work) => InTransaction(_ => work());

    /// <summary>The depreciations whose depreciation date, voucher date or either (All) falls in the range, of the assets or of the amortizations.</summary>
    public async Task<IList<DepreciationVO>> GetDepreciations(DateTime from, DateTime to, ObjectKinds kind, DateSearch dateSearch)
    {
        var query = Session.Query<DepreciationVO>();
        query = dateSearch switch
        {
            DateSearch.DepreciationDate => query.Where(o => o.DepreciationDate >= from && o.DepreciationDate < to),
            DateSearch.VoucherDate => query.Where(o => o.Voucher.VoucherDate >= from && o.Voucher.VoucherDate < to),
            _ => query.Where(o => (o.DepreciationDate >= from && o.DepreciationDate < to) || (o.Voucher.VoucherDate >= from && o.Voucher.VoucherDate < to)),
        };
        query = kind == ObjectKinds.FixedAsset ? query.Where(o => o.FixedAsset != null) : query.Where(o => o.Amortization != null);
        return await query.OrderBy(o => o.DepreciationDate).ToListAsync();
    }

    /// <summary>The latest depreciation date of the asset or amortization left after one is taken off (default when none is).</summary>
    public async Task<DateTime> GetLastDepreciationDate(Guid? fixedAssetId, Guid? amortizationId, Guid exceptId)
    {
        var query = Session.Query<DepreciationVO>().Where(o => o.Id != exceptId);
        query = fixedAssetId is Guid assetId ? query.Where(o => o.FixedAsset.Id == assetId) : query.Where(o => o.Amortization.Id == amortizationId);
        var dates = await query.Select(o => o.DepreciationDate).ToListAsync();
        return dates.Count == 0 ? default : dates.Max();
    }
}
