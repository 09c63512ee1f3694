using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Accounts.Reports;
using Data.VO.Commons;

namespace FDM.Accounts.Reports;

/// <summary>The cash flow statement: the movement of the accounts of each cash flow section (operating, investing, financing) in the period.</summary>
public class CashFlowFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
        public CurrencyVO Currency { get; set; }
        public DateTime From { get; set; } = new DateTime(DateTime.Today.Year, 1, 1);
        public DateTime To { get; set; } = DateTime.Today;
        public BranchVO Branch { get; set; }
        public bool ShowOpeningBalanceAccounts { get; set; }
        public bool ShowPeriodBalances { get; set; }
    }

    public async Task<IList<CurrencyVO>> GetCurrencies(bool includeLocal = true) =>
        (await new CurrencyDAO().GetCurrencies()).Where(c => includeLocal || c.Type != CurrencyVO.Types.Local).ToList();

    /// <summary>The cash flow section of the account: its own, else the first one set above it; none for cash and bank accounts.</summary>
    private static AccountVO.CashFlows SectionOf(AccountVO account)
    {
        if (account.AccountType is AccountVO.AccountTypes.BankCash or AccountVO.AccountTypes.BankTreasury)
            return AccountVO.CashFlows.None;
        var seen = new HashSet<AccountVO>();
        for (var a = account; a != null && seen.Add(a); a = a.Parent)
            if (a.CashFlow != AccountVO.CashFlows.None)
                return a.CashFlow;
        return AccountVO.CashFlows.None;
    }

    /// <summary>
    /// Per section a heading row, a row for each top account of the section (Root1) followed by
    /// its accounts with a movement (Root2), and a total row; then the net change of cash. The
    /// cash flow of a row is its movement in the period with the sign turned (a debit to a
    /// non-cash account is cash going out).
    /// </summary>
    public async Task<IList<CashFlowVO>> GetCashFlowAsync(Search search)
    {
        var dao = new TeacherDAO();
        var accounts = await dao.GetAccounts();
        var to = search.To.TimeOfDay == TimeSpan.Zero ? search.To.Date.AddDays(1).AddTicks(-1) : search.To;
        var lines = await dao.GetLinesBy(null, to, branchId: search.Branch?.Id);
        bool main = search.Currency?.Type == CurrencyVO.Types.Main;
        var before = new Dictionary<Guid, decimal>();
        var during = new Dictionary<Guid, decimal>();
        foreach (var line in lines.Where(l => l.Account != null))
        {
            decimal amount = main ? line.MainDebit - line.MainCredit : line.LocalDebit - line.LocalCredit;
            var target = line.MovementDate < search.From ? before : during;
            target[line.Account.Id] = (target.TryGetValue(line.Account.Id, out var sum) ? sum : 0) + amount;
        }
        decimal Sum(Dictionary<Guid, decimal> sums, IEnumerable<AccountVO> items) => items.Sum(a => sums.TryGetValue(a.Id, out var s) ? s : 0);

        var result = new List<CashFlowVO>();
        decimal net = 0;
        foreach (var section in new[] { AccountVO.CashFlows.Operating, AccountVO.CashFlows.Investing, AccountVO.CashFlows.Financing })
        {
            var inSection = accounts.Where(a => SectionOf(a) == section).ToList();
            var ids = new HashSet<Guid>(inSection.Select(a => a.Id));
            result.Add(new CashFlowVO { Account = new AccountVO { LocalName = section.ToString(), EnglishName = section.ToString() }, ParentIndex = CashFlowVO.ParentIndexs.RootRow });
            decimal sectionTotal = 0;
            foreach (var top in inSection.Where(a => a.Parent == null || !ids.Contains(a.Parent.Id)).OrderBy(a => a.Code))
            {
                var below = Below(top, inSection);
                var rows = below.Where(a => a != top && (during.ContainsKey(a.Id) || search.ShowOpeningBalanceAccounts && before.ContainsKey(a.Id)))
                    .Select(a => Row(a, CashFlowVO.ParentIndexs.Root2, Sum(before, [a]), Sum(during, [a]))).ToList();
                decimal period = Sum(during, below);
                if (rows.Count == 0 && period == 0 && !(search.ShowOpeningBalanceAccounts && Sum(before, below) != 0))
                    continue;
                result.Add(Row(top, CashFlowVO.ParentIndexs.Root1, Sum(before, below), period));
                result.AddRange(rows);
                sectionTotal -= period;
            }
            result.Add(new CashFlowVO
            {
                Account = new AccountVO { LocalName = $"Total {section}", EnglishName = $"Total {section}" },
                ParentIndex = CashFlowVO.ParentIndexs.RootRow,
                IsTotal = true,
                CashFlowBalance = sectionTotal,
            });
            net += sectionTotal;
        }
        result.Add(new CashFlowVO
        {
            Account = new AccountVO { LocalName = "Net Cash Flow", EnglishName = "Net Cash Flow" },
            ParentIndex = CashFlowVO.ParentIndexs.RootRow,
            IsTotal = true,
            CashFlowBalance = net,
        });
        return result;
    }

    private static CashFlowVO Row(AccountVO account, CashFlowVO.ParentIndexs level, decimal before, decimal period) => new()
    {
        Account = account,
        ParentIndex = level,
        TreeLevel = level,
        BeforeBalance = before,
        PeriodBalance = period,
        CashFlowBalance = -period,
    };

    /// <summary>The account and the accounts of the list below it, in code order.</summary>
    private static List<AccountVO> Below(AccountVO top, IList<AccountVO> accounts)
    {
        var result = new List<AccountVO> { top };
        for (int i = 0; i < result.Count; i++)
            result.AddRange(accounts.Where(a => a.Parent?.Id == result[i].Id && !result.Contains(a)).OrderBy(a => a.Code));
        return result;
    }
}
