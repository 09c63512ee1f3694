using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace FDM.Accounts;

public class AccountDefaultFDM : FDMBase
{
    private readonly AccountDAO _dao = new();

    /// <summary>One row per default account type: the stored ones, and a new row for each type not stored yet.</summary>
    public async Task<IList<AccountDefaultVO>> GetDefaultAccounts()
    {
        var stored = await _dao.GetDefaultAccounts();
        var list = new List<AccountDefaultVO>();
        foreach (AccountDefaultVO.DefaultAccountsTypes type in Enum.GetValues(typeof(AccountDefaultVO.DefaultAccountsTypes)))
            if (!list.Any(d => d.DefaultAccountType == type))
                list.Add(stored.FirstOrDefault(d => d.DefaultAccountType == type) ?? new AccountDefaultVO { DefaultAccountType = type });
        return list;
    }

    public Task<string> Persist(IList<AccountDefaultVO> list) => _dao.PersistList(list);
}
