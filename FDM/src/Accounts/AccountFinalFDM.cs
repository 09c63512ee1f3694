using System.Security.Cryptography;
using System.Text;
using Data;
using Data.VO.Accounts;

namespace FDM.Accounts;

/// <summary>The final accounts the chart closes into: the balance sheet and the income statement with their sections.</summary>
public class AccountFinalFDM : FDMBase
{
    private static readonly (string English, string Local, string Parent)[] Finals =
    [
        ("Balance Sheet", "الميزانية العمومية", null),
        ("Assets", "الأصول", "Balance Sheet"),
        ("Liabilities", "الخصوم", "Balance Sheet"),
        ("Equity", "حقوق الملكية", "Balance Sheet"),
        ("Income Statement", "قائمة الدخل", null),
        ("Income", "الإيرادات", "Income Statement"),
        ("Expenses", "المصروفات", "Income Statement"),
    ];

    /// <summary>The final accounts, each with an id that stays the same from call to call.</summary>
    public Task<IList<AccountFinalVO>> GetAll()
    {
        var list = new List<AccountFinalVO>();
        foreach (var (english, local, parent) in Finals)
            list.Add(new AccountFinalVO
            {
                Id = IdOf(english),
                Name = AppBaseEntity.RightToLeft ? local : english,
                Parent = parent == null ? null : list.First(f => f.Id == IdOf(parent)),
            });
        return Task.FromResult<IList<AccountFinalVO>>(list);
    }

    private static Guid IdOf(string name)
    {
        using var md5 = MD5.Create();
        return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes("AccountFinal:" + name)));
    }
}
