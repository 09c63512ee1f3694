using Data.VO.Accounts;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class AccountDAO : RepositoryBase
{
    private static readonly string Account = EntityName(typeof(AccountVO));
    private static readonly string Teacher = EntityName(typeof(TeacherVO));

    /// <summary>True for the node types that hold other accounts (a group of the chart).</summary>
    public static bool IsGroup(AccountVO.NodeTypes type) => type is AccountVO.NodeTypes.Group or AccountVO.NodeTypes.Node
        or AccountVO.NodeTypes.Main or AccountVO.NodeTypes.Master or AccountVO.NodeTypes.Parent
        or AccountVO.NodeTypes.GroupAccount or AccountVO.NodeTypes.AccountFolder or AccountVO.NodeTypes.Final;

    private static IList<AccountVO> OfKind(IEnumerable<AccountVO> accounts, AccountVO.NodeTypes? type) =>
        type == null ? accounts.ToList() : accounts.Where(a => IsGroup(a.Type) == IsGroup(type.Value)).ToList();

    public Task<AccountVO> GetAccountById(Guid id) => GetBy<AccountVO>(id);

    /// <summary>The account whose number or account code is the text, of the kind of type when given.</summary>
    public async Task<AccountVO> GetAccountByCode(string code, AccountVO.NodeTypes? type = null)
    {
        code = (code ?? "").Trim();
        long number = long.TryParse(code, out long n) ? n : -1;
        var found = await Session.Query<AccountVO>().Where(a => a.Code == number || a.AccountCode == code).ToListAsync();
        return OfKind(found, type).OrderBy(a => a.Code != number).FirstOrDefault();
    }

    public async Task<AccountVO> GetAccountByName(string name, AccountVO.NodeTypes? type = null)
    {
        name = (name ?? "").Trim();
        var found = await Session.Query<AccountVO>().Where(a => a.LocalName == name || a.EnglishName == name).ToListAsync();
        return OfKind(found, type).FirstOrDefault();
    }

    public async Task<AccountVO> GetFirstAccount() =>
        await Session.Query<AccountVO>().OrderBy(a => a.Code).FirstOrDefaultAsync();

    public async Task<AccountVO> GetLastAccount() =>
        await Session.Query<AccountVO>().OrderByDescending(a => a.Code).FirstOrDefaultAsync();

    /// <summary>Accounts whose number, account code or a name contains the text, in code order.</summary>
    public async Task<IList<AccountVO>> GetAccountListBy(string text, AccountVO.NodeTypes? type = null, Guid? parentId = null)
    {
        var query = Session.CreateQuery($"from {Account} a where (str(a.Code) like :text or a.AccountCode like :text"
            + " or a.LocalName like :text or a.EnglishName like :text)"
            + (parentId == null ? "" : parentId == Guid.Empty ? " and a.Parent is null" : " and a.Parent.Id = :parent")
            + " order by a.Code")
            .SetParameter("text", "%" + (text ?? "") + "%");
        if (parentId != null && parentId != Guid.Empty)
            query.SetParameter("parent", parentId.Value);
        return OfKind(await query.ListAsync<AccountVO>(), type);
    }

    public async Task<IList<AccountVO>> GetAccountAllocationBy(string text) =>
        (await GetAccountListBy(text)).Where(a => a.IsAccountAllocation).ToList();

    public async Task<IList<AccountVO>> GetChildren(Guid parentId) =>
        await Session.Query<AccountVO>().Where(a => a.Parent.Id == parentId).OrderBy(a => a.Code).ToListAsync();

    public async Task<bool> HasChildren(Guid id) =>
        await Session.Query<AccountVO>().AnyAsync(a => a.Parent.Id == id);

    public async Task<bool> HasMovements(Guid id) =>
        await Session.Query<TeacherVO>().AnyAsync(t => t.Account.Id == id);

    public async Task<bool> IsAccountCodeExist(AccountVO account) =>
        await Session.Query<AccountVO>().AnyAsync(a => a.Code == account.Code && a.Id != account.Id);

    /// <summary>Number of customers and suppliers kept under the account.</summary>
    public async Task<int> GetNumberofAccounts(Guid accountId) =>
        await Session.Query<CustomerSupplierVO>().CountAsync(c => c.Account.Id == accountId);

    /// <summary>
    /// The next number under the parent: one more than its last child, or the parent's number
    /// followed by 1 for its first child; top-level accounts count on from the last one. A
    /// number another account already has is passed over.
    /// </summary>
    public async Task<long> GetNextCode(AccountVO parent)
    {
        var codes = parent == null
            ? Session.Query<AccountVO>().Where(a => a.Parent == null).Select(a => a.Code)
            : Session.Query<AccountVO>().Where(a => a.Parent.Id == parent.Id).Select(a => a.Code);
        var list = await codes.ToListAsync();
        long next = list.Count > 0 ? list.Max() + 1 : parent == null ? 1 : parent.Code * 10 + 1;
        var used = new HashSet<long>(await Session.Query<AccountVO>().Select(a => a.Code).ToListAsync());
        while (used.Contains(next))
            next++;
        return next;
    }

    /// <summary>Ids of the account and of every account below it.</summary>
    public async Task<IList<Guid>> GetTreeIds(Guid id)
    {
        var links = await Session.CreateQuery($"select a.Id, a.Parent.Id from {Account} a where a.Parent is not null")
            .ListAsync<object[]>();
        var children = links.GroupBy(l => (Guid)l[1]).ToDictionary(g => g.Key, g => g.Select(l => (Guid)l[0]).ToList());
        var ids = new List<Guid> { id };
        for (int i = 0; i < ids.Count; i++)
            if (children.TryGetValue(ids[i], out var below))
                ids.AddRange(below.Where(b => !ids.Contains(b)));
        return ids;
    }

    /// <summary>Local debit, local credit, main debit and main credit of the ledger lines of the account and the accounts below it.</summary>
    public async Task<object[]> GetAccountSums(Guid id)
    {
        var ids = await GetTreeIds(id);
        var row = await Session.CreateQuery($"select coalesce(sum(t.LocalDebit), 0), coalesce(sum(t.LocalCredit), 0),"
                + $" coalesce(sum(t.MainDebit), 0), coalesce(sum(t.MainCredit), 0) from {Teacher} t where t.Account.Id in (:ids)")
            .SetParameterList("ids", ids)
            .UniqueResultAsync<object[]>();
        return row.Select(v => (object)Convert.ToDecimal(v)).ToArray();
    }

    /// <summary>
    /// Local and main debit and credit per account up to the date (all lines when null), each
    /// group account carrying the totals of the accounts below it.
    /// </summary>
    public async Task<IDictionary<Guid, decimal[]>> GetBalances(DateTime? to = null)
    {
        var query = Session.CreateQuery($"select t.Account.Id, sum(t.LocalDebit), sum(t.LocalCredit), sum(t.MainDebit), sum(t.MainCredit)"
            + $" from {Teacher} t" + (to == null ? "" : " where t.MovementDate < :to") + " group by t.Account.Id");
        if (to != null)
            query.SetParameter("to", to.Value.Date.AddDays(1));
        var rows = await query.ListAsync<object[]>();
        var parents = (await Session.CreateQuery($"select a.Id, a.Parent.Id from {Account} a where a.Parent is not null")
            .ListAsync<object[]>()).ToDictionary(l => (Guid)l[0], l => (Guid)l[1]);
        var balances = new Dictionary<Guid, decimal[]>();
        foreach (var row in rows)
        {
            var sums = row.Skip(1).Select(Convert.ToDecimal).ToArray();
            var seen = new HashSet<Guid>();
            for (Guid? id = (Guid)row[0]; id != null && seen.Add(id.Value); id = parents.TryGetValue(id.Value, out var p) ? p : null)
            {
                if (!balances.TryGetValue(id.Value, out var total))
                    balances[id.Value] = total = new decimal[4];
                for (int i = 0; i < 4; i++)
                    total[i] += sums[i];
            }
        }
        return balances;
    }

    /// <summary>Sets the debit and credit totals of each account from its ledger lines.</summary>
    public async Task FillBalances(IEnumerable<AccountVO> accounts)
    {
        var balances = await GetBalances();
        foreach (var account in accounts)
        {
            var sums = balances.TryGetValue(account.Id, out var found) ? found : new decimal[4];
            account.LocalDebit = sums[0];
            account.LocalCredit = sums[1];
            account.MainDebit = sums[2];
            account.MainCredit = sums[3];
            account.LocalBalanceDebit = Math.Max(sums[0] - sums[1], 0);
            account.LocalBalanceCredit = Math.Max(sums[1] - sums[0], 0);
        }
    }

    public async Task<IList<AccountDefaultVO>> GetDefaultAccounts() =>
        await Session.Query<AccountDefaultVO>().ToListAsync();

    public async Task<AccountVO> GetAccountByDefaultType(AccountDefaultVO.DefaultAccountsTypes type) =>
        await Session.Query<AccountDefaultVO>().Where(d => d.DefaultAccountType == type)
            .Select(d => d.Account).FirstOrDefaultAsync();

    /// <summary>The entities of the type whose local or English name contains the text (or that match the extra condition on the text), kept by the filter.</summary>
    public async Task<IList<T>> FindByName<T>(string text, System.Linq.Expressions.Expression<Func<T, bool>> filter = null,
        System.Linq.Expressions.Expression<Func<T, bool>> orText = null) where T : EntityBase
    {
        text ??= "";
        var query = Session.Query<T>();
        if (filter != null)
            query = query.Where(filter);
        var list = await query.ToListAsync();
        var extra = orText?.Compile();
        return list.Where(e => text == "" || (e.LocalName ?? "").Contains(text) || (e.EnglishName ?? "").Contains(text)
            || extra != null && extra(e)).ToList();
    }

    /// <summary>False when the user's rights hide the tab of the form.</summary>
    public async Task<bool> GetUserFormTabStatus(string formId, Guid userId, string tabId) =>
        !await Session.Query<Data.VO.UserAccess.UserFormTabVO>().AnyAsync(t => t.User.Id == userId && t.FormTabItem.FormId == formId
            && t.FormTabItem.TabId == tabId && !t.IsShow);
}
