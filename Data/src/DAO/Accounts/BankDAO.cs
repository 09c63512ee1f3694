/*
 * Serves bank look-ups: the next number, a duplicate-code check through the shared helper, a text
 * search over codes, names and account number, and a branch found by code.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class BankDAO : RepositoryBase
{
    public async Task<int> getLastNumber() => await GetMaxNumber<BankVO>() + 1;

    /// <summary>True when another bank already has the bank's code.</summary>
    public Task<bool> isCodeExisted(BankVO bank) => IsCodeExist(typeof(BankVO), bank.Id, bank.Code);

    public async Task<IList<BankVO>> GetBanks(string text)
    {
        // A null search becomes empty, so it behaves like an empty search box.
        text ??= "";
        return await Session.Query<BankVO>()
            .Where(b => b.Code.Contains(text) || b.LocalName.Contains(text) || b.EnglishName.Contains(text)
                || b.BankAccountNumber.Contains(text))
            .OrderBy(b => b.Number).ToListAsync();
    }

    public async Task<BranchVO> GetBranchByCode(string code)
    {
        // Null when no branch has the code; with no ordering, which of several equal codes comes
        // back is not fixed.
        return await Session.Query<BranchVO>().Where(b => b.Code == code).FirstOrDefaultAsync();
    }
}
