using System.Collections;
using Data.VO.Accounts;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class CurrencyDAO : RepositoryBase
{
    public async Task<int> getLastNumber() => await GetMaxNumber<CurrencyVO>() + 1;

    public Task<string> GetLastCode() => GetNextCode<CurrencyVO>();

    /// <summary>Rows of object[] {Id, Code, LocalName, EnglishName, Type} of the currencies whose code starts with the text.</summary>
    public async Task<IList> GetCurrencyBy(string code)
    {
        return (IList)await Session.CreateQuery(
                $"select c.Id, c.Code, c.LocalName, c.EnglishName, c.Type from {EntityName(typeof(CurrencyVO))} c"
                + " where c.Code like :code order by c.Number")
            .SetParameter("code", (code ?? "") + "%")
            .ListAsync<object[]>();
    }

    public async Task<CurrencyVO> GetCurrencyBy(CurrencyVO.Types type)
    {
        return await Session.Query<CurrencyVO>().Where(c => c.Type == type)
            .OrderBy(c => c.Number).FirstOrDefaultAsync();
    }

    /// <summary>The local currency (the first stored one when none is marked local).</summary>
    public async Task<CurrencyVO> GetCurrencyBy()
    {
        return await GetCurrencyBy(CurrencyVO.Types.Local)
            ?? await Session.Query<CurrencyVO>().OrderBy(c => c.Number).FirstOrDefaultAsync();
    }

    public async Task<IList<CurrencyVO>> GetCurrencies(string text = "")
    {
        text ??= "";
        return await Session.Query<CurrencyVO>()
            .Where(c => c.Code.Contains(text) || c.LocalName.Contains(text) || c.EnglishName.Contains(text))
            .OrderBy(c => c.Number).ToListAsync();
    }

    /// <summary>The culture codes that stored currencies already use.</summary>
    public async Task<IList<string>> GetAvailableCurrencyCodeList()
    {
        return await Session.Query<CurrencyVO>()
            .Where(c => c.CurrencyCode != null && c.CurrencyCode != "")
            .Select(c => c.CurrencyCode).Distinct().ToListAsync();
    }
}
