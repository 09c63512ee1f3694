using Data.VO.Accounts.Cashup;
using NHibernate.Linq;

namespace Data.DAO.Accounts.Cashup;

public class CashUpPropertyDAO : RepositoryBase
{
    public async Task<int> getLastNumber() => await GetMaxNumber<CashUpPropertyVO>("IdNumber") + 1;

    public Task<CashUpPropertyVO> GetById(Guid id) => GetBy<CashUpPropertyVO>(id);

    /// <summary>
    /// The properties whose code or a name contains the text; with a user, only those of that
    /// cashier (and, when withoutCashier, those kept for no cashier).
    /// </summary>
    public static async Task<IList<CashUpPropertyVO>> GetBy(string text, UserVO user, bool withoutCashier)
    {
        text ??= "";
        var query = Session.Query<CashUpPropertyVO>()
            .Where(p => p.Code.Contains(text) || p.LocalName.Contains(text) || p.EnglishName.Contains(text));
        if (user != null)
            query = withoutCashier ? query.Where(p => p.Cashier == null || p.Cashier.Id == user.Id) : query.Where(p => p.Cashier.Id == user.Id);
        return await query.OrderBy(p => p.IdNumber).ToListAsync();
    }

    public async Task<bool> IsUsed(Guid propertyId) =>
        await Session.Query<CashUpVO>().AnyAsync(c => c.CashUpProperty.Id == propertyId);
}
