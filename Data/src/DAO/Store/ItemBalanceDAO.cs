using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class ItemBalanceDAO : RepositoryBase
{
    /// <summary>The stored balance row of the item in the store, or a new one for that store.</summary>
    public async Task<ItemBalanceVO> GetItemBalanceByStoreSelect(StoreVO store, ItemVO item)
    {
        ItemBalanceVO balance = null;
        if (item != null && item.Id != Guid.Empty)
            balance = await Session.Query<ItemBalanceVO>()
                .Where(o => o.Item.Id == item.Id && o.Store.Id == store.Id).FirstOrDefaultAsync();
        return balance ?? new ItemBalanceVO { Store = store, Item = item, PurchaseDate = DateTime.Today };
    }

    /// <summary>The balance row of the item in the store; with required, a missing row throws.</summary>
    public async Task<ItemBalanceVO> GetItemBalanceByStore(StoreVO store, ItemVO item, bool required)
    {
        var query = Session.Query<ItemBalanceVO>().Where(o => o.Item.Id == item.Id && o.Store.Id == store.Id);
        return required ? await query.SingleAsync() : await query.FirstOrDefaultAsync();
    }

    public async Task<IList<ItemBalanceVO>> GetItemBalancesByItemId(Guid itemId) =>
        await Session.Query<ItemBalanceVO>().Where(o => o.Item.Id == itemId).ToListAsync();

    public async Task<string> DeleteListAsync(IList<ItemBalanceVO> itemBalances)
    {
        foreach (var balance in itemBalances ?? [])
            await DeleteAsync(balance);
        return $"{itemBalances?.Count ?? 0} records have been deleted";
    }
}
