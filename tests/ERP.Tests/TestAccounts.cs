using Data.VO.Accounts;
using FDM.Accounts;

namespace ERP.Tests;

/// <summary>Accounts the jobs post to, made as the account tree screen makes them.</summary>
public static class TestAccounts
{
    public static async Task<AccountVO> New(string name)
    {
        var fdm = new AccountFDM();
        var account = await fdm.GetNewAccount(null);
        account.LocalName = account.EnglishName = name;
        await fdm.Persist(account);
        return account;
    }
}
