using Data.DAO.RealEstate;
using Data.VO.FixedAsset;
using NHibernate.Linq;

namespace Data.DAO.FixedAsset;

/// <summary>The look-ups of the fixed assets, the amortizations and their depreciations.</summary>
public class FixedAssetDAO : NumberedRepository
{
    /// <summary>The depreciations dated in the range, of the assets or of the amortizations.</summary>
    public async Task<IList<DepreciationVO>> GetDepreciations(DateTime from, DateTime to, ObjectKinds kind) =>
        await Session.Query<DepreciationVO>()
            .Where(o => o.DepreciationDate >= from && o.DepreciationDate < to
                && (kind == ObjectKinds.FixedAsset ? o.FixedAsset != null : o.Amortization != null))
            .OrderBy(o => o.DepreciationDate)
            .ToListAsync();

    /// <summary>The latest depreciation date of the asset or amortization left after one is taken off (default when none is).</summary>
    public async Task<DateTime> GetLastDepreciationDate(Guid? fixedAssetId, Guid? amortizationId, Guid exceptId)
    {
        var dates = await Session.Query<DepreciationVO>()
            .Where(o => o.Id != exceptId && (fixedAssetId != null ? o.FixedAsset.Id == fixedAssetId : o.Amortization.Id == amortizationId))
            .Select(o => o.DepreciationDate).ToListAsync();
        return dates.Count == 0 ? default : dates.Max();
    }
}
