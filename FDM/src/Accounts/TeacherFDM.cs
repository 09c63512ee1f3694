/*
 * Builds ledgers and account reports from the ledger lines the DAO returns. Each public method
 * fetches the lines up to the end of the To date, filters them in memory by its Search, and then
 * takes one of two routes. Ledger turns the lines into running-balance rows. TrialBalance sums the
 * lines per account and up the account tree. Amount and WithCurrency choose the main or local
 * amounts, and Below, Depth and TypeOf walk parent links with a seen-set so that a cycle ends the
 * walk. The balance sheet, the tax return and the cost-center trial balance reuse TrialBalance
 * with a narrowed Search and an include filter.
 */
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Settings;

namespace FDM.Accounts;

/// <summary>The ledger and the reports made from the ledger lines: trial balances, balance sheet, income statement, customer balances.</summary>
public class TeacherFDM : FDMBase
{
    /// <summary>
    /// Shared criteria object for every report method here; each method reads only the fields it
    /// needs, and the rest are ignored.
    /// </summary>
    public class Search
    {
        public string Code { get; set; }
        /// <summary>
        /// Lines dated before From become the opening or before-period amounts in the ledgers and
        /// trial balances; those dated on or after it count as the period's movement.
        /// </summary>
        public DateTime From { get; set; } = new DateTime(DateTime.Today.Year, 1, 1);
        /// <summary>
        /// When To has no time part, EndOf widens it to the last tick of that day, so lines dated
        /// on that day are still included.
        /// </summary>
        public DateTime To { get; set; } = DateTime.Today;
        public CurrencyVO Currency { get; set; }
        public BranchVO Branch { get; set; }
        public Guid AccountId { get; set; }
        /// <summary>
        /// Merged with AccountId by GetTeacherBy and AccountIdsOf, skipping a duplicate; both work
        /// on a copy, so this list itself is never changed.
        /// </summary>
        public List<Guid> accountIds { get; set; } = new();
        public List<Guid> CustomerIds { get; set; } = new();
        public List<Guid> CostCenterIds { get; set; } = new();
        public List<Guid> ProjectIds { get; set; } = new();
        public List<Guid> ParentIds { get; set; } = new();
        public AccountVO AccountMain { get; set; }
        public CostCenterVO costCenterMain { get; set; }
        public RepresentativeVO Representative { get; set; }
        public TrialBalanceVO.Types Type { get; set; }
        /// <summary>0 the balance sheet, 1 the income statement.</summary>
        public int AccountTypeReport { get; set; }
        /// <summary>
        /// The default of 100 means no depth limit: TrialBalance only drops deeper rows when
        /// ShowParent is set and TreeLevel is below 100.
        /// </summary>
        public int TreeLevel { get; set; } = 100;
        /// <summary>
        /// In TrialBalance every account gets a row even without lines; in
        /// GetCustomerSupplierBalanceBy parties with no lines are kept.
        /// </summary>
        public bool ShowZeroAccount { get; set; }
        public bool ShowParent { get; set; }
        /// <summary>
        /// When set, Ledger puts an opening line carrying the balance of the lines before From
        /// ahead of the period's lines.
        /// </summary>
        public bool PreviousBalance { get; set; }
        /// <summary>
        /// Ledger checks this before the aggregation flags, so grouping by day wins when both are
        /// set.
        /// </summary>
        public bool GroupByDate { get; set; }
        /// <summary>
        /// Ledger merges the lines of one voucher across all accounts; otherwise
        /// AggregationEntryVouchers merges them per voucher and account.
        /// </summary>
        public bool AggregationAccounts { get; set; }
        public bool AggregationEntryVouchers { get; set; }
        public bool EnableAging { get; set; }
        public int PeriodCount { get; set; }
        public int PeriodDays { get; set; }
        public bool IsFullFetched { get; set; }
        public bool ViewInvoiceDetails { get; set; }
        public CommonVO.ToggleOption PrintFetchAll { get; set; }
        public bool IgnoreCostCenterInInvoiceVoucher { get; set; }
        public CustomerSupplierVO.Kinds ClientKind { get; set; }
        /// <summary>
        /// Read only by GetCostCenterAccountTeacherBy; kinds other than WithBalance and
        /// WithoutBalance keep every cost center.
        /// </summary>
        public CostCenterVO.RangeKinds RangeKind { get; set; }
        public ReportTypes ReportType { get; set; }
        /// <summary>
        /// Null means every voucher kind passes the GetGeneralLedgerBy filter.
        /// </summary>
        public VoucherVO.VoucherKinds? VoucherKind { get; set; }
        public Guid PropertyID { get; set; }
        /// <summary>
        /// FromCode and ToCode bound MovementNumber inclusively in GetGeneralLedgerBy; 0 leaves
        /// that side open.
        /// </summary>
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public string Note { get; set; }
        public string Reference { get; set; }
        public string BookNumber { get; set; }
    }

    /// <summary>One period of the balance sheet comparison.</summary>
    public class Period
    {
        /// <summary>
        /// Runs 1 to 4, one per quarter.
        /// </summary>
        public int Number { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

    /// <summary>
    /// Used as property-name prefixes by AddTo through reflection, indexed by month minus one, so
    /// each name must match a TrialBalanceVO property pair such as January plus Debit and Credit.
    /// </summary>
    private static readonly string[] Months =
        ["January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"];

    /// <summary>
    /// Accounts whose inherited type is one of these go to the income statement; any other type
    /// except None goes to the balance sheet.
    /// </summary>
    private static readonly AccountVO.AccountTypes[] IncomeStatementTypes =
        [AccountVO.AccountTypes.Income, AccountVO.AccountTypes.Expenses, AccountVO.AccountTypes.StoreExpense, AccountVO.AccountTypes.Discount];

    private readonly TeacherDAO _dao = new();

    /// <summary>The debit and credit of a line in the chosen currency: main amounts for the main currency, local ones otherwise.</summary>
    private static (decimal Debit, decimal Credit) Amount(TeacherVO line, CurrencyVO currency) =>
        currency?.Type == CurrencyVO.Types.Main ? (line.MainDebit, line.MainCredit) : (line.LocalDebit, line.LocalCredit);

    /// <summary>
    /// For example, a To at midnight becomes 23:59:59.9999999 of that same day, while a To that
    /// already carries a time is kept as it is.
    /// </summary>
    private static DateTime EndOf(DateTime to) => to.TimeOfDay == TimeSpan.Zero ? to.Date.AddDays(1).AddTicks(-1) : to;

    public Task<IList<TeacherVO>> GetByVoucherId(Guid voucherId) => _dao.GetByVoucherId(voucherId);

    public Task<AccountVO> GetAccountByCode(string code, AccountVO.NodeTypes? type = null) => new AccountDAO().GetAccountByCode(code, type);

    public Task<IList<CustomerSupplierVO>> GetCustomerSuppliersBy(string text, CustomerSupplierVO.Kinds kind, CustomerSupplierVO.NodeTypes nodeType, Guid itemId = default) =>
        new CustomerSupplierDAO().GetCustomerSuppliersBy(text, kind, nodeType, itemId);

    public Task<CustomerSupplierSettingVO> GetCustomerSupplierSetting() => _dao.GetCustomerSupplierSetting();

    /// <summary>
    /// A null representative gives an empty list without calling the DAO.
    /// </summary>
    public async Task<IList<CustomerSupplierVO>> getCustSuppByRepresentative(RepresentativeVO representative) =>
        representative == null ? new List<CustomerSupplierVO>() : await _dao.GetCustomerSuppliersByRepresentative(representative.Id);

    /// <summary>
    /// The currencies: the local one when active (first when selectBaseCurrency), the
    /// international ones when internalCurrency.
    /// </summary>
    public async Task<IList<CurrencyVO>> GetCurrencies(bool active = true, bool internalCurrency = false, bool selectBaseCurrency = false)
    {
        // Turning active off drops the local currency, and leaving internalCurrency off drops the
        // international ones; currencies of any other type are always kept.
        var list = (await new CurrencyDAO().GetCurrencies()).Where(c => (active || c.Type != CurrencyVO.Types.Local)
            && (internalCurrency || c.Type != CurrencyVO.Types.International)).ToList();
        // OrderBy is stable and false sorts before true, so the local currency comes first and the
        // rest keep their DAO order.
        return selectBaseCurrency ? list.OrderBy(c => c.Type != CurrencyVO.Types.Local).ToList() : list;
    }

    /// <summary>The ledger settings the ledger screen starts from.</summary>
    public async Task<Dictionary<string, dynamic>> GetLedgerSetting()
    {
        // When no setting is stored, a fresh VO is used, so the screen gets that VO's default
        // values.
        var setting = await _dao.GetCustomerSupplierSetting() ?? new CustomerSupplierSettingVO();
        return new Dictionary<string, dynamic>
        {
            ["GroupByDate"] = setting.GroupByDate,
            ["AggregationAccounts"] = setting.AggregationAccounts,
            ["AggregationEntryVouchers"] = setting.AggregationEntryVouchers,
            ["EnableAging"] = setting.EnableAging,
            ["PeriodCount"] = setting.PeriodCount,
            ["PeriodDays"] = setting.PeriodDays,
            ["FetchAll"] = setting.FetchAll,
        };
    }

    /// <summary>The account and every account below it.</summary>
    public async Task<IList<AccountVO>> GetChildren(AccountVO account)
    {
        var accounts = await _dao.GetAccounts();
        // Below includes the starting account itself along with every account beneath it.
        var ids = Below(accounts.Select(a => (a.Id, a.Parent?.Id)), [account.Id]);
        return accounts.Where(a => ids.Contains(a.Id)).ToList();
    }

    /// <summary>The ids and every id below them in a tree given as (id, parent id) pairs.</summary>
    private static List<Guid> Below(IEnumerable<(Guid Id, Guid? Parent)> tree, IEnumerable<Guid> roots)
    {
        // Maps each parent id to its children; nodes without a parent only appear as roots.
        var children = tree.Where(n => n.Parent != null).ToLookup(n => n.Parent.Value, n => n.Id);
        // Distinct means a root given twice is expanded only once.
        var ids = roots.Distinct().ToList();
        // Walks the tree breadth-first: the list grows while it is being read, and the Contains
        // check adds each id once, so repeated ids or a parent cycle cannot loop forever.
        for (int i = 0; i < ids.Count; i++)
            ids.AddRange(children[ids[i]].Where(c => !ids.Contains(c)));
        return ids;
    }

    public async Task<IList<CostCenterVO>> GetCostCenterAll(CostCenterVO.ObjectKinds kind) => await new CostCenterDAO().GetBy("", kind);

    /// <summary>
    /// A null or empty parent list gives an empty list rather than every cost center, which the DAO
    /// then treats as no cost-center filter.
    /// </summary>
    public async Task<List<Guid>> GetCostCenterByParent(IList<Guid> parentIds) =>
        parentIds == null || parentIds.Count == 0 ? new List<Guid>()
            : Below((await _dao.GetCostCenters()).Select(c => (c.Id, c.Parent?.Id)), parentIds);

    public async Task<List<Guid>> GetProjectsByParent(List<Guid> parentIds) =>
        parentIds == null || parentIds.Count == 0 ? new List<Guid>()
            : Below((await _dao.GetProjects()).Select(p => (p.Id, p.Parent?.Id)), parentIds);

    public Task<IList<ContactVO>> GetContactBy(Search search) => _dao.GetContacts(search.CustomerIds, search.Code);

    /// <summary>
    /// The ledger of the accounts (and customers or suppliers) of the search in the period: an
    /// opening line with the balance before the period when asked, the lines (one per voucher,
    /// per day or per movement when aggregated) and the running balance.
    /// </summary>
    public async Task<IList<TeacherVO>> GetTeacherBy(Search search)
    {
        // Copied so that adding AccountId here leaves search.accountIds as it was.
        var accountIds = search.accountIds.ToList();
        if (search.AccountId != Guid.Empty && !accountIds.Contains(search.AccountId))
            accountIds.Add(search.AccountId);
        // No From is passed, so lines before the period come back too, letting Ledger work out the
        // previous balance.
        var lines = await _dao.GetLinesBy(null, EndOf(search.To), accountIds, search.CustomerIds, search.CostCenterIds,
            search.ProjectIds, search.Branch?.Id);
        // The text filters are case-insensitive substring matches, and an empty filter passes
        // every line; the representative filter compares ids, so a line without a representative
        // fails once one is chosen.
        lines = lines.Where(t => Matches(t.MovementCode, search.Code) && Matches(t.Note, search.Note)
            && Matches(t.Reference, search.Reference) && Matches(t.BookNumber, search.BookNumber)
            && (search.Representative == null || t.Representative?.Id == search.Representative.Id)).ToList();
        // Ledger gets the earlier lines along with the period's lines and splits them at
        // search.From itself.
        return Ledger(lines, search, search.PreviousBalance);
    }

    /// <summary>
    /// For example, the filter "ab" matches "xABy"; a null value is treated as empty, so it only
    /// passes an empty filter.
    /// </summary>
    private static bool Matches(string value, string filter) =>
        string.IsNullOrEmpty(filter) || (value ?? "").IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;

    /// <summary>
    /// Lines before From only feed the opening line; when previousBalance is false they are dropped
    /// and the running balance starts at 0.
    /// </summary>
    private static IList<TeacherVO> Ledger(IList<TeacherVO> lines, Search search, bool previousBalance)
    {
        var result = new List<TeacherVO>();
        var before = lines.Where(t => t.MovementDate < search.From).ToList();
        var during = lines.Where(t => t.MovementDate >= search.From).ToList();
        decimal balance = 0;
        if (previousBalance)
        {
            // Sums in the chosen currency but stores the result in the Local fields, as every
            // Ledger row does, so callers read Local whatever the currency.
            decimal debit = before.Sum(t => Amount(t, search.Currency).Debit), credit = before.Sum(t => Amount(t, search.Currency).Credit);
            balance = debit - credit;
            // Takes its Account from the first line, which is null when there are no lines at all.
            result.Add(new TeacherVO
            {
                Account = lines.FirstOrDefault()?.Account,
                MovementDate = search.From,
                Note = "Previous Balance",
                LocalDebit = debit,
                LocalCredit = credit,
                Balance = balance,
            });
        }
        // One group per day; otherwise one per voucher (falling back to invoice, then line id) and
        // account, with the account part left empty when AggregationAccounts is set; otherwise
        // every line stands alone. Keys are boxed, which still groups correctly because DateTime
        // and tuples compare by value.
        IEnumerable<IGrouping<object, TeacherVO>> groups = search.GroupByDate
            ? during.GroupBy(t => (object)t.MovementDate.Date)
            : search.AggregationEntryVouchers || search.AggregationAccounts
                ? during.GroupBy(t => (object)(t.Voucher?.Id ?? t.Invoice?.Id ?? t.Id, search.AggregationAccounts ? Guid.Empty : t.Account?.Id))
                : during.GroupBy(t => (object)t.Id);
        foreach (var group in groups)
        {
            // GroupBy keeps the order in which each key first appears, so the running balance
            // follows the order the DAO returned the lines in.
            var first = group.First();
            decimal debit = group.Sum(t => Amount(t, search.Currency).Debit), credit = group.Sum(t => Amount(t, search.Currency).Credit);
            // A lone line in a non-main currency is reused and has its own Local fields and
            // Balance overwritten below. With the main currency a copy is always made, so main
            // amounts can go into the Local fields without changing the DAO's object.
            var line = group.Count() == 1 && search.Currency?.Type != CurrencyVO.Types.Main ? first : new TeacherVO
            {
                Id = first.Id,
                Code = first.Code,
                Account = first.Account,
                Customer = first.Customer,
                Supplier = first.Supplier,
                CostCenter = first.CostCenter,
                Project = first.Project,
                Branch = first.Branch,
                Voucher = search.GroupByDate ? null : first.Voucher,
                Invoice = search.GroupByDate ? null : first.Invoice,
                MovementType = first.MovementType,
                MovementNumber = first.MovementNumber,
                MovementCode = first.MovementCode,
                MovementProperty = first.MovementProperty,
                MovementDate = search.GroupByDate ? first.MovementDate.Date : first.MovementDate,
                Note = search.GroupByDate ? null : first.Note,
                Reference = first.Reference,
            };
            line.LocalDebit = debit;
            line.LocalCredit = credit;
            // For example, an opening balance of 100 followed by a group with debit 50 and credit
            // 20 gives a balance of 130.
            balance += debit - credit;
            line.Balance = balance;
            result.Add(line);
        }
        return result;
    }

    /// <summary>The ledger lines of the period (all accounts), narrowed by voucher kind, movement number range, invoice property and branch.</summary>
    public async Task<IList<TeacherVO>> GetGeneralLedgerBy(Search search)
    {
        // Only the lines inside the period are fetched, so this report has no opening amounts.
        var lines = await _dao.GetLinesBy(search.From, EndOf(search.To), branchId: search.Branch?.Id);
        // A null, 0 or empty criterion skips its filter; a line without a voucher fails a chosen
        // voucher kind.
        return lines.Where(t => (search.VoucherKind == null || t.Voucher?.VoucherKind == search.VoucherKind)
            && (search.FromCode == 0 || t.MovementNumber >= search.FromCode)
            && (search.ToCode == 0 || t.MovementNumber <= search.ToCode)
            && (search.PropertyID == Guid.Empty || t.Invoice?.InvoiceProperty?.Id == search.PropertyID))
            .Select(t => WithCurrency(t, search.Currency)).ToList();
    }

    /// <summary>
    /// Returns the same object for any currency other than the main one; otherwise returns a copy
    /// whose Local fields hold the main amounts. Balance is not carried into the copy.
    /// </summary>
    private static TeacherVO WithCurrency(TeacherVO line, CurrencyVO currency)
    {
        if (currency?.Type != CurrencyVO.Types.Main)
            return line;
        return new TeacherVO
        {
            Id = line.Id, Code = line.Code, Account = line.Account, Customer = line.Customer, Supplier = line.Supplier,
            CostCenter = line.CostCenter, Project = line.Project, Branch = line.Branch, Voucher = line.Voucher, Invoice = line.Invoice,
            MovementType = line.MovementType, MovementNumber = line.MovementNumber, MovementCode = line.MovementCode,
            MovementProperty = line.MovementProperty, MovementDate = line.MovementDate, Note = line.Note, Reference = line.Reference,
            LocalDebit = line.MainDebit, LocalCredit = line.MainCredit, MainDebit = line.MainDebit, MainCredit = line.MainCredit,
        };
    }

    /// <summary>The ledger of the cost centers (and accounts) of the search.</summary>
    public async Task<IList<TeacherVO>> GetCostCenterTeacherBy(Search search)
    {
        // Fetches by account and cost center, then keeps only lines that have a cost center and
        // match the code before building the running balance.
        var lines = await _dao.GetLinesBy(null, EndOf(search.To), AccountIdsOf(search), null, search.CostCenterIds, null, search.Branch?.Id);
        return Ledger(lines.Where(t => t.CostCenter != null && Matches(t.MovementCode, search.Code)).ToList(), search, search.PreviousBalance);
    }

    /// <summary>The ledger of the projects (and accounts) of the search.</summary>
    public async Task<IList<TeacherVO>> GetProjectTeacherBy(Search search)
    {
        // Works like the cost-center ledger, but keeps only lines that have a project.
        var lines = await _dao.GetLinesBy(null, EndOf(search.To), AccountIdsOf(search), null, null, search.ProjectIds, search.Branch?.Id);
        return Ledger(lines.Where(t => t.Project != null && Matches(t.MovementCode, search.Code)).ToList(), search, search.PreviousBalance);
    }

    /// <summary>The lines of the account by cost center in the period, keeping the cost centers with or without a balance as asked.</summary>
    public async Task<IList<TeacherVO>> GetCostCenterAccountTeacherBy(Search search)
    {
        // The && binds tighter than ||, so a line passes when it has a cost center, or when it
        // belongs to an invoice and IgnoreCostCenterInInvoiceVoucher is off.
        var lines = (await _dao.GetLinesBy(search.From, EndOf(search.To), AccountIdsOf(search), null, search.CostCenterIds, null, search.Branch?.Id))
            .Where(t => t.CostCenter != null || !search.IgnoreCostCenterInInvoiceVoucher && t.Invoice != null).ToList();
        // Per-cost-center balances use the Local amounts whatever the chosen currency; all lines
        // without a cost center share the Guid.Empty key.
        var balances = lines.GroupBy(t => t.CostCenter?.Id).ToDictionary(g => g.Key ?? Guid.Empty, g => g.Sum(t => t.LocalDebit - t.LocalCredit));
        // Every line's key is in balances, since both sides map a missing cost center to
        // Guid.Empty in the same way.
        var result = lines.Where(t => search.RangeKind switch
        {
            CostCenterVO.RangeKinds.WithBalance => balances[t.CostCenter?.Id ?? Guid.Empty] != 0,
            CostCenterVO.RangeKinds.WithoutBalance => balances[t.CostCenter?.Id ?? Guid.Empty] == 0,
            _ => true,
        }).Select(t => WithCurrency(t, search.Currency)).ToList();
        // The report adds up each line's own amount per account and cost center.
        foreach (var line in result)
            line.Balance = line.LocalDebit - line.LocalCredit;
        return result;
    }

    /// <summary>
    /// Performs the same merge of AccountId into accountIds as GetTeacherBy, on a copy of the list.
    /// </summary>
    private static List<Guid> AccountIdsOf(Search search)
    {
        var ids = search.accountIds.ToList();
        if (search.AccountId != Guid.Empty && !ids.Contains(search.AccountId))
            ids.Add(search.AccountId);
        return ids;
    }

    /// <summary>
    /// Covers every account, narrowed only to the cost centers of the search.
    /// </summary>
    public Task<IList<TrialBalanceVO>> GetTrialBalanceBy(Search search) => TrialBalance(search, search.CostCenterIds);

    /// <summary>The trial balance of the lines of the chosen cost center and those below it (or of the cost centers of the search).</summary>
    public async Task<IList<TrialBalanceVO>> GetCostCenterTrialBalanceBy(Search search)
    {
        // costCenterMain wins over CostCenterIds and is expanded to itself and every cost center
        // below it.
        var ids = search.costCenterMain == null ? search.CostCenterIds : await GetCostCenterByParent([search.costCenterMain.Id]);
        return await TrialBalance(search, ids);
    }

    /// <summary>
    /// One row per account (group accounts when ShowParent, down to TreeLevel): the balance
    /// before the period, the movement during it, the total, and the months or years of the
    /// end date's year for the monthly and yearly kinds. Accounts without any amount are left
    /// out unless ShowZeroAccount.
    /// </summary>
    private async Task<IList<TrialBalanceVO>> TrialBalance(Search search, IList<Guid> costCenterIds, Func<AccountVO, bool> include = null)
    {
        var accounts = await _dao.GetAccounts();
        var to = EndOf(search.To);
        // Fetches every line up to the end of To with no account filter, so the before-period
        // amounts can be split off below.
        var lines = await _dao.GetLinesBy(null, to, null, null, costCenterIds, null, search.Branch?.Id);
        // Maps each child id to its parent id; the lookups up the tree all depend on it.
        var parents = accounts.Where(a => a.Parent != null).ToDictionary(a => a.Id, a => a.Parent.Id);
        var rows = new Dictionary<Guid, TrialBalanceVO>();
        // Lines whose account is not in this list are skipped by the loop below.
        var byId = accounts.ToDictionary(a => a.Id);
        // The AccountMain subtree limits the output rows only; null lets every account through.
        var scope = search.AccountMain == null ? null : new HashSet<Guid>(Below(accounts.Select(a => (a.Id, a.Parent?.Id)), [search.AccountMain.Id]));

        // Creates an account's row the first time it is reached; Code falls back to the numeric
        // code as text, and TreeLevel comes from Depth.
        TrialBalanceVO Row(AccountVO account)
        {
            if (!rows.TryGetValue(account.Id, out var row))
                rows[account.Id] = row = new TrialBalanceVO
                {
                    Id = account.Id,
                    Code = account.AccountCode ?? account.Code.ToString(),
                    AccountCode = account.Code,
                    LocalName = account.LocalName,
                    EnglishName = account.EnglishName,
                    NodeType = account.Type,
                    AccountType = account.AccountType,
                    TreeLevel = Depth(account.Id, parents),
                };
            return row;
        }

        // Each line is added to its own account and to every ancestor, so a group row holds the
        // total of its whole subtree.
        foreach (var line in lines.Where(l => l.Account != null && byId.ContainsKey(l.Account.Id)))
        {
            var (debit, credit) = Amount(line, search.Currency);
            // The seen-set ends the upward walk if the parent links form a cycle.
            var seen = new HashSet<Guid>();
            for (Guid? id = line.Account.Id; id != null && seen.Add(id.Value); id = parents.TryGetValue(id.Value, out var p) ? p : null)
            {
                var row = Row(byId[id.Value]);
                if (line.MovementDate < search.From)
                {
                    row.BeforeSelectedPeriodDebit += debit;
                    row.BeforeSelectedPeriodCredit += credit;
                }
                else
                {
                    row.DuringSelectedPeriodDebit += debit;
                    row.DuringSelectedPeriodCredit += credit;
                }
                // Month columns only take lines from the end date's year.
                if (line.MovementDate.Year == to.Year)
                    AddTo(row, Months[line.MovementDate.Month - 1], debit, credit);
                // The end date's year fills Year3, the year before fills Year2, and two years back
                // fills Year1. For example, a line one year before To gives year = 1, so it goes
                // to Year2; older lines go to no year column.
                int year = to.Year - line.MovementDate.Year;
                if (year is >= 0 and <= 2)
                    AddTo(row, $"Year{3 - year}", debit, credit);
            }
        }
        // Without this step, accounts with no lines would have no row and would be skipped below.
        if (search.ShowZeroAccount)
            foreach (var account in accounts)
                Row(account);

        var result = new List<TrialBalanceVO>();
        // Rows come out in the DAO's account order, not in the order the lines were read.
        foreach (var account in accounts)
        {
            // Skips accounts with no row, accounts outside the AccountMain subtree, and accounts
            // the caller's include filter rejects.
            if (!rows.TryGetValue(account.Id, out var row) || scope != null && !scope.Contains(account.Id) || include != null && !include(account))
                continue;
            // An account counts as a group when its type says so, or when it is the parent of some
            // account.
            bool isGroup = AccountDAO.IsGroup(account.Type) || parents.ContainsValue(account.Id);
            // Without ShowParent only leaf rows are kept. With ShowParent, rows deeper than
            // TreeLevel are dropped; for example, TreeLevel 2 hides level 3, whose amounts are
            // already in the level 2 totals.
            if (isGroup && !search.ShowParent || search.ShowParent && search.TreeLevel < 100 && row.TreeLevel > search.TreeLevel)
                continue;
            // Finish runs before the zero check, and after all of the row's amounts have been
            // added.
            Finish(row);
            // Only rows with no amounts at all are dropped, so an account whose debits equal its
            // credits still appears.
            if (!search.ShowZeroAccount && row.BeforeSelectedPeriodDebit == 0 && row.BeforeSelectedPeriodCredit == 0
                && row.DuringSelectedPeriodDebit == 0 && row.DuringSelectedPeriodCredit == 0)
                continue;
            result.Add(row);
        }
        return result;
    }

    /// <summary>
    /// A root account has depth 1. For example, root, child, grandchild gives the grandchild a
    /// depth of 3; the seen-set stops the count on a cycle.
    /// </summary>
    private static int Depth(Guid id, IDictionary<Guid, Guid> parents)
    {
        int depth = 1;
        var seen = new HashSet<Guid> { id };
        // TryGetValue overwrites id with the parent, or with the default when there is none, and
        // the loop then ends.
        while (parents.TryGetValue(id, out id) && seen.Add(id))
            depth++;
        return depth;
    }

    /// <summary>
    /// When TrialBalanceVO has no property named prefix plus Debit or Credit, that side is skipped
    /// silently; the property must hold a decimal.
    /// </summary>
    private static void AddTo(TrialBalanceVO row, string prefix, decimal debit, decimal credit)
    {
        var type = typeof(TrialBalanceVO);
        var d = type.GetProperty(prefix + "Debit");
        var c = type.GetProperty(prefix + "Credit");
        d?.SetValue(row, (decimal)d.GetValue(row) + debit);
        c?.SetValue(row, (decimal)c.GetValue(row) + credit);
    }

    /// <summary>Works out the totals and the debit or credit side of each balance of a row from its before and during amounts.</summary>
    private static void Finish(TrialBalanceVO row)
    {
        // Copies the before and during sums into their display fields, then derives the totals and
        // the balances from them.
        row.OpeningBalanceDebit = row.BeforeSelectedPeriodDebit;
        row.OpeningBalanceCredit = row.BeforeSelectedPeriodCredit;
        row.Debit = row.DuringSelectedPeriodDebit;
        row.Credit = row.DuringSelectedPeriodCredit;
        row.TotalBalanceDebit = row.BeforeSelectedPeriodDebit + row.DuringSelectedPeriodDebit;
        row.TotalBalanceCredit = row.BeforeSelectedPeriodCredit + row.DuringSelectedPeriodCredit;
        // Balance is debit minus credit, so a positive value is a debit balance.
        row.Balance = row.TotalBalanceDebit - row.TotalBalanceCredit;
        (row.BalanceDebit, row.BalanceCredit) = Sides(row.Balance);
        (row.BalanceDebitGeneral, row.BalanceCreditGeneral) = Sides(row.Balance);
        (row.BalanceBeforeDebit, row.BalanceBeforeCredit) = Sides(row.BeforeSelectedPeriodBalance);
        (row.BalanceDuringDebit, row.BalanceDuringCredit) = Sides(row.DuringSelectedPeriodBalance);
        (row.MonthlyBalanceDebit, row.MonthlyBalanceCredit) = Sides(row.MonthBalanceTotal);
    }

    /// <summary>
    /// For example, 30 gives (30, 0), -30 gives (0, 30), and 0 gives (0, 0).
    /// </summary>
    private static (decimal Debit, decimal Credit) Sides(decimal balance) => balance >= 0 ? (balance, 0) : (0, -balance);

    /// <summary>The first account type set on the account or above it.</summary>
    private static AccountVO.AccountTypes TypeOf(AccountVO account)
    {
        // Walks up the Parent links and returns the first type that is not None; the seen-set
        // stops a cycle, and None is returned when no account on the path sets a type.
        var seen = new HashSet<AccountVO>();
        for (var a = account; a != null && seen.Add(a); a = a.Parent)
            if (a.AccountType != AccountVO.AccountTypes.None)
                return a.AccountType;
        return AccountVO.AccountTypes.None;
    }

    /// <summary>
    /// The balance sheet (AccountTypeReport 0: the balance-sheet accounts up to the end date) or
    /// the income statement (1: the income and expense accounts in the period); the last row
    /// holds the net profit or loss, named after the first capital-rights account.
    /// </summary>
    public async Task<IList<TrialBalanceVO>> GetBalanceSheet(Search search)
    {
        // Only odd values mean the income statement, so 1 and 3 both give it and 0 or 2 give the
        // balance sheet.
        bool income = search.AccountTypeReport % 2 == 1;
        // The balance sheet starts from DateTime.MinValue, so all its movement up to To counts as
        // during the period. AccountMain and the other filters are not carried over.
        var period = new Search
        {
            From = income ? search.From : DateTime.MinValue,
            To = search.To,
            Currency = search.Currency,
            Branch = search.Branch,
            TreeLevel = search.TreeLevel,
            ShowParent = search.ShowParent,
            ShowZeroAccount = search.ShowZeroAccount,
        };
        // Keeps accounts whose inherited type is set, and is an income-statement type exactly when
        // the income statement is asked for.
        var rows = await TrialBalance(period, search.CostCenterIds, a => TypeOf(a) != AccountVO.AccountTypes.None
            && IncomeStatementTypes.Contains(TypeOf(a)) == income);
        // Net is minus the summed balance of the shallowest rows present. For example, income at
        // -500 and expenses at 300 give a net of 200, a profit. With no rows, DefaultIfEmpty gives
        // level 1 and a net of 0.
        decimal net = -rows.Where(r => r.TreeLevel == rows.Select(x => x.TreeLevel).DefaultIfEmpty(1).Min()).Sum(r => r.Balance);
        if (income)
        {
            // When no capital-rights account exists, the total row gets Guid.Empty and empty
            // names.
            var account = (await _dao.GetAccounts()).FirstOrDefault(a => a.AccountType == AccountVO.AccountTypes.CapitalRights);
            var total = new TrialBalanceVO
            {
                Id = account?.Id ?? Guid.Empty,
                LocalName = account?.LocalName,
                EnglishName = account?.EnglishName,
                AccountType = AccountVO.AccountTypes.CapitalRights,
                IsBalanceSheetTotal = true,
                Balance = net,
            };
            (total.BalanceDebit, total.BalanceCredit) = Sides(net);
            // The total row is only added to the income statement; the balance sheet comes back
            // without one.
            rows.Add(total);
        }
        return rows;
    }

    /// <summary>The four quarters of the current year.</summary>
    public IList<Period> GetBalanceSheetPeriods()
    {
        int year = DateTime.Today.Year;
        // For example, q = 1 gives April 1 through the day before July 1, which is June 30.
        return Enumerable.Range(0, 4).Select(q => new Period
        {
            Number = q + 1,
            FromDate = new DateTime(year, q * 3 + 1, 1),
            ToDate = new DateTime(year, q * 3 + 1, 1).AddMonths(3).AddDays(-1),
        }).ToList();
    }

    /// <summary>
    /// One row per customer or supplier of the kind (under the chosen parents when any) with a
    /// movement: the balance before the period, the movement during it and the total.
    /// </summary>
    public async Task<IList<TrialBalanceVO>> GetCustomerSupplierBalanceBy(Search search)
    {
        var parties = await _dao.GetCustomerSuppliers(search.ClientKind);
        // Keeps the chosen parents and every party below them.
        if (search.ParentIds != null && search.ParentIds.Count > 0)
        {
            var ids = Below(parties.Select(p => (p.Id, p.Parent?.Id)), search.ParentIds);
            parties = parties.Where(p => ids.Contains(p.Id)).ToList();
        }
        // CustomerIds narrows the list further, after the parent filter.
        if (search.CustomerIds.Count > 0)
            parties = parties.Where(p => search.CustomerIds.Contains(p.Id)).ToList();
        // Fetches the lines of the remaining parties up to the end of To, with no account filter,
        // so the before-period amounts are included.
        var lines = await _dao.GetLinesBy(null, EndOf(search.To), null, parties.Select(p => p.Id).ToList(), search.CostCenterIds, null, search.Branch?.Id);
        var result = new List<TrialBalanceVO>();
        foreach (var party in parties)
        {
            // A line counts for the party when the party is its customer or its supplier.
            var own = lines.Where(t => t.Customer?.Id == party.Id || t.Supplier?.Id == party.Id).ToList();
            if (own.Count == 0 && !search.ShowZeroAccount)
                continue;
            var row = new TrialBalanceVO
            {
                Id = party.Account?.Id ?? party.Id,
                Code = party.Code,
                LocalName = party.LocalName,
                EnglishName = party.EnglishName,
                Customer = party,
                AccountType = party.Kind == CustomerSupplierVO.Kinds.Supplier ? AccountVO.AccountTypes.Supplier : AccountVO.AccountTypes.Customer,
                TreeLevel = 1,
            };
            foreach (var line in own)
            {
                var (debit, credit) = Amount(line, search.Currency);
                if (line.MovementDate < search.From)
                {
                    row.BeforeSelectedPeriodDebit += debit;
                    row.BeforeSelectedPeriodCredit += credit;
                }
                else
                {
                    row.DuringSelectedPeriodDebit += debit;
                    row.DuringSelectedPeriodCredit += credit;
                }
            }
            // Finish derives the totals and the debit and credit sides, as it does for account
            // rows.
            Finish(row);
            result.Add(row);
        }
        return result;
    }

    /// <summary>The movement of the tax (VAT) accounts in the period.</summary>
    public async Task<IList<TrialBalanceVO>> GetTaxReturnTotalBy(Search search)
    {
        // Only the period, currency and branch are carried over, so ShowParent is off: group rows
        // are dropped, and so are rows without amounts.
        var period = new Search { From = search.From, To = search.To, Currency = search.Currency, Branch = search.Branch };
        // An account is included when its own type, or the first type set above it, is Vat.
        return await TrialBalance(period, search.CostCenterIds, a => TypeOf(a) == AccountVO.AccountTypes.Vat);
    }
}
