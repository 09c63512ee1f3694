/*
 * Reads the single item-settings row and exposes four of its flags.
 */
using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Settings;

public class ItemSettingDAO : RepositoryBase
{
    /// <summary>The stored item settings, or new defaults when none are stored yet.</summary>
    public async Task<ItemSettingVO> GetItemSetting()
    {
        // The new ItemSettingVO is only returned, not saved, so defaults apply until a row is
        // stored.
        return await Session.Query<ItemSettingVO>().FirstOrDefaultAsync() ?? new ItemSettingVO();
    }

    /// <summary>
    /// Each flag accessor runs a fresh settings query through GetItemSetting.
    /// </summary>
    public async Task<bool> IsSkipPricePolicyIfPriorityZero() => (await GetItemSetting()).SkipPricePolicyIfPriorityIsZero;

    public async Task<bool> ShowSalePrice() => (await GetItemSetting()).ShowSalePrice;

    public async Task<bool> ShowItemBalance() => (await GetItemSetting()).ShowItemBalance;

    public async Task<bool> ShowItemPrices() => (await GetItemSetting()).ShowItemPrices;
}
