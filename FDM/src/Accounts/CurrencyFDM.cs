/*
 * Exposes currency reads and writes to the screens. Each call hands over to a fresh CurrencyBE or
 * CurrencyDAO, and no state is held here.
 */
using Business.Accounts;
using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace FDM.Accounts;

public class CurrencyFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
    }

    /// <summary>
    /// A null search, or one with a null code, is passed on as an empty code.
    /// </summary>
    public Task<IList<CurrencyVO>> GetCurrencyBy(Search search) => new CurrencyBE().GetCurrencyBy(search?.Code ?? "");

    public Task<CurrencyVO> GetById(Guid id) => new CurrencyDAO().GetBy<CurrencyVO>(id);

    public Task<CurrencyVO> GetNew() => new CurrencyBE().GetNew();

    public Task<IList<string>> GetAvailableCurrencyCodeList() => new CurrencyBE().GetAvailableCurrencyCodeList();

    public Task<string> Persist(CurrencyVO currency) => new CurrencyBE().Persist(currency);

    public Task<string> Delete(CurrencyVO currency) => new CurrencyBE().Delete(currency);

    /// <summary>Decimal places of the currency of the type (2 when there is none).</summary>
    public async Task<int> GetFraction(CurrencyVO.Types type)
    {
        // With no currency of the type, 2 decimal places are assumed.
        var currency = await new CurrencyDAO().GetCurrencyBy(type);
        return currency?.Fraction ?? 2;
    }
}
