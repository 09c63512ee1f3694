using Data.VO.Store.StockTransfer;
using NHibernate.Linq;

namespace Data.DAO.Store.StockTransfer;

public class StockTransferPropertyDAO : RepositoryBase
{
    public Task<StockTransferPropertyVO> GetBy(Guid id) => GetBy<StockTransferPropertyVO>(id);

    /// <summary>The stock transfer properties whose code or name contains the text, by number.</summary>
    public async Task<IList<StockTransferPropertyVO>> GetProbertyBy(string text)
    {
        text ??= "";
        return await Session.Query<StockTransferPropertyVO>()
            .Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text))
            .OrderBy(o => o.IdNumber)
            .ToListAsync();
    }

    public async Task<int> getLastNumber() => await GetMaxNumber<StockTransferPropertyVO>("IdNumber") + 1;

    /// <summary>True when a stock transfer was made with the property.</summary>
    public async Task<bool> IsUsed(Guid propertyId) =>
        await Session.Query<StockTransferVO>().AnyAsync(o => o.StockTransferProperty.Id == propertyId);
}
