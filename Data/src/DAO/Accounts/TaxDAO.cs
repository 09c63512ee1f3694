using Data.VO.Accounts;
using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class TaxDAO : RepositoryBase
{
    public async Task<int> getLastNumber() => await GetMaxNumber<TaxVO>() + 1;

    /// <summary>The tax of the kind marked default, else the first of that kind.</summary>
    public async Task<TaxVO> GetDefaultTax(TaxVO.TaxKinds kind) =>
        await Session.Query<TaxVO>().Where(t => t.TaxKind == kind)
            .OrderByDescending(t => t.IsDefault).ThenBy(t => t.Number).FirstOrDefaultAsync();

    /// <summary>Taxes whose code or a name contains the text, of the kinds when any are given.</summary>
    public async Task<IList<TaxVO>> GetTaxsBy(string text, params TaxVO.TaxKinds[] kinds)
    {
        text ??= "";
        var query = Session.Query<TaxVO>()
            .Where(t => t.Code.Contains(text) || t.LocalName.Contains(text) || t.EnglishName.Contains(text));
        if (kinds.Length > 0)
            query = query.Where(t => kinds.Contains(t.TaxKind));
        return await query.OrderBy(t => t.Number).ToListAsync();
    }

    /// <summary>Clears the default mark of the other taxes of the tax's kind.</summary>
    public async Task ClearOtherDefaults(TaxVO tax)
    {
        await InTransaction(async session =>
            await session.CreateQuery($"update {EntityName(typeof(TaxVO))} set IsDefault = false where TaxKind = :kind and Id <> :id")
                .SetParameter("kind", tax.TaxKind).SetParameter("id", tax.Id).ExecuteUpdateAsync());
    }

    public async Task<TaxSettingVO> GetTaxSetting() =>
        await Session.Query<TaxSettingVO>().FirstOrDefaultAsync();
}
