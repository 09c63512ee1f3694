/*
 * Reports depreciation rows for fixed assets or amortizations. The DAO narrows them by date range,
 * object kind and date search, then GetDepreciationReport filters them in memory by branch,
 * posting user and asset status. The class also lists currencies by type and all users for the
 * search screen.
 */
using Data;
using Data.DAO.Accounts;
using Data.DAO.FixedAsset;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.FixedAsset;

namespace FDM.FixedAsset;

public class DepreciationFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public BranchVO Branch { get; set; }
        public List<Guid> UserIds { get; set; } = new();
        public ObjectKinds ObjectKind { get; set; }
        public AssetStatuses AssetStatuse { get; set; }
        public DateSearch DateSearch { get; set; }
    }

    private readonly FixedAssetDAO _dao = new();

    /// <summary>The depreciations of the assets (or amortizations) dated in the range (by the date search), of the branch, status and posting users.</summary>
    public async Task<IList<DepreciationVO>> GetDepreciationReport(Search search)
    {
        var list = await _dao.GetDepreciations(search.From, search.To, search.ObjectKind, search.DateSearch);
        // Guid.Empty means no branch filter, and an empty user list means no user filter.
        Guid branch = search.Branch?.Id ?? Guid.Empty;
        var users = search.UserIds ?? new List<Guid>();
        return list.Where(o =>
        {
            // Each row reads branch, sold state and net amount from its fixed asset when it has
            // one, else from its amortization.
            var assetBranch = o.FixedAsset?.Branch ?? o.Amortization?.Branch;
            bool sold = o.FixedAsset?.IsSold ?? o.Amortization?.IsStopped ?? false;
            decimal net = o.FixedAsset?.NetAmount ?? o.Amortization?.NetAmount ?? 0;
            // When users are chosen, a row without a voucher or editing user is dropped. For
            // status, active is unsold with net above zero, ODepreciated is unsold at zero or
            // below, ODisposed is sold or stopped, and any other value keeps every row.
            return (branch == Guid.Empty || assetBranch?.Id == branch)
                && (users.Count == 0 || (o.Voucher?.UserEdited != null && users.Contains(o.Voucher.UserEdited.Id)))
                && search.AssetStatuse switch
                {
                    AssetStatuses.Active => !sold && net > 0,
                    AssetStatuses.ODepreciated => !sold && net <= 0,
                    AssetStatuses.ODisposed => sold,
                    _ => true,
                };
        }).ToList();
    }

    /// <summary>The currencies: the local one unless left out, the international ones only when asked for.</summary>
    public async Task<IList<CurrencyVO>> GetCurrencies(bool includeLocal = true, bool includeInternational = false) =>
        (await new CurrencyDAO().GetCurrencies())
            .Where(c => (includeLocal || c.Type != CurrencyVO.Types.Local) && (includeInternational || c.Type != CurrencyVO.Types.International))
            .ToList();

    /// <summary>
    /// Loads every user through the DAO's generic GetAll.
    /// </summary>
    public Task<IList<UserVO>> GetAllUsersForSearch() => _dao.GetAll<UserVO>();
}
