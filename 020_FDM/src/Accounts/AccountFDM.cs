using System.Data;
using Business;
using Business.Accounts;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Commons;
using NHibernate.Linq;

namespace FDM.Accounts;

public class AccountFDM : FDMBase
{
    public class Search
    {
        public DateTime To { get; set; } = DateTime.Today;
        public int DaysPeriodAging { get; set; } = 30;
        public int CountPeriod { get; set; } = 4;
        public CostCenterVO CostCenter { get; set; }
        public BranchVO Branch { get; set; }
        public Guid? Currency { get; set; }
        public AccountVO.AccountTypes AccountType { get; set; } = AccountVO.AccountTypes.Customer;
        public CustomerSupplierVO CustomerSupplier { get; set; }
    }

    private readonly AccountDAO _dao = new();

    public Task<AccountVO> GetAccountById(Guid id) => _dao.GetAccountById(id);

    public Task<AccountVO> GetBy(Guid id) => _dao.GetAccountById(id);

    public Task<AccountVO> GetAccountByCode(string code, AccountVO.NodeTypes? type = null) => _dao.GetAccountByCode(code, type);

    public Task<AccountVO> GetAccountByName(string name, AccountVO.NodeTypes? type = null) => _dao.GetAccountByName(name, type);

    public Task<AccountVO> GetFirstAccount() => _dao.GetFirstAccount();

    public Task<AccountVO> GetLastAccount() => _dao.GetLastAccount();

    public Task<object[]> GetAccountSums(Guid id) => _dao.GetAccountSums(id);

    public Task<int> GetNumberofAccounts(Guid id) => _dao.GetNumberofAccounts(id);

    public Task<IList<AccountVO>> GetAccountListBy(string text) => _dao.GetAccountListBy(text);

    public Task<IList<AccountVO>> GetAccountAllocationBy(string text) => _dao.GetAccountAllocationBy(text);

    /// <summary>Accounts of the kind of the node type whose number or a name contains the text.</summary>
    public Task<IList<AccountVO>> GetBy(AccountVO.NodeTypes type, string text) => _dao.GetAccountListBy(text, type);

    /// <summary>The accounts of the kind directly under the parent, with their balances.</summary>
    public async Task<IList<AccountVO>> GetBy(AccountVO.NodeTypes type, Guid parentId)
    {
        var list = await _dao.GetAccountListBy("", type, parentId);
        await _dao.FillBalances(list);
        return list;
    }

    public async Task<IList<AccountVO>> GetByExcept(AccountVO.NodeTypes type, string text, List<Guid> ids) =>
        (await _dao.GetAccountListBy(text, type)).Where(a => ids == null || !ids.Contains(a.Id)).ToList();

    /// <summary>
    /// The accounts directly under the parent (top level for an empty id) matching the text, with
    /// their balances, narrowed to the chosen codes, account types and balance range when set.
    /// </summary>
    public async Task<IList<AccountVO>> GetAllBy(Guid parentId, string text, List<long> codes, decimal[,] balanceRange, List<int> accountTypes)
    {
        var list = await _dao.GetAccountListBy(text, null, parentId);
        await _dao.FillBalances(list);
        IEnumerable<AccountVO> result = list;
        if (codes != null && codes.Count > 0)
            result = result.Where(a => codes.Contains(a.Code));
        if (accountTypes != null && accountTypes.Count > 0)
            result = result.Where(a => accountTypes.Contains((int)a.AccountType));
        if (balanceRange != null && (balanceRange[0, 0] != 0 || balanceRange[0, 1] != 0))
            result = result.Where(a => a.LocalBalance >= balanceRange[0, 0] && a.LocalBalance <= balanceRange[0, 1]);
        return result.ToList();
    }

    /// <summary>A new account under the parent: next number, level, and the parent's branch and account type.</summary>
    public async Task<AccountVO> GetNewAccount(AccountVO parent)
    {
        var account = new AccountVO
        {
            Parent = parent,
            Code = await _dao.GetNextCode(parent),
            AccountLevel = parent == null ? 1 : parent.AccountLevel + 1,
            Type = parent == null ? AccountVO.NodeTypes.Group : AccountVO.NodeTypes.Account,
        };
        if (parent != null)
        {
            account.Branch = parent.Branch;
            account.AccountType = parent.AccountType;
            account.CashFlow = parent.CashFlow;
        }
        return account;
    }

    public async Task<string> Persist(AccountVO account)
    {
        if (string.IsNullOrWhiteSpace(account.LocalName))
            throw new BEException(account.Code.ToString(), BEException.MessageNumber.NameIsEmpty);
        if (account.Parent != null && !AccountDAO.IsGroup(account.Parent.Type))
            throw new BEException(account.Parent.Name, BEException.MessageNumber.GroupNotExist);
        if (account.Parent != null && account.Parent.Id == account.Id && account.Id != Guid.Empty)
            throw new BEException(account.Name, BEException.MessageNumber.GroupNotExist);
        if (account.Code == 0)
            account.Code = await _dao.GetNextCode(account.Parent);
        if (await _dao.IsAccountCodeExist(account))
            throw new BEException(account.Code.ToString(), BEException.MessageNumber.CodeIsExisted);
        account.AccountLevel = account.Parent == null ? 1 : account.Parent.AccountLevel + 1;
        if (account.Parent?.Branch != null)
            account.Branch = account.Parent.Branch;
        return await _dao.PersistAsync(account);
    }

    /// <summary>Deletes an account that has no accounts under it and no ledger lines.</summary>
    public async Task<string> Delete(AccountVO account)
    {
        if (account == null || account.Id == Guid.Empty)
            throw new BEException("", BEException.MessageNumber.EmptyEntity);
        if (await _dao.HasChildren(account.Id))
            throw new InvalidOperationException($"{account.Name} has sub accounts and can not be deleted");
        if (await _dao.HasMovements(account.Id))
            throw new InvalidOperationException($"{account.Name} has movements and can not be deleted");
        return await _dao.DeleteAsync(account);
    }

    /// <summary>
    /// Adds the sheet's rows as accounts under the account: columns Code (optional, numbered on
    /// otherwise), LocalName, EnglishName and AccountType (optional, name or number).
    /// </summary>
    public async Task<string> ImportFromExcel(AccountVO parent, DataTable table)
    {
        var accounts = new List<AccountVO>();
        long next = await _dao.GetNextCode(parent);
        foreach (DataRow row in table.Rows)
        {
            string localName = Cell(row, "LocalName");
            if (string.IsNullOrWhiteSpace(localName))
                continue;
            var account = await GetNewAccount(parent);
            account.Code = long.TryParse(Cell(row, "Code"), out long code) ? code : next++;
            account.LocalName = localName;
            account.EnglishName = Cell(row, "EnglishName");
            if (Enum.TryParse(Cell(row, "AccountType"), true, out AccountVO.AccountTypes type))
                account.AccountType = type;
            if (await _dao.IsAccountCodeExist(account) || accounts.Any(a => a.Code == account.Code))
                throw new BEException(account.Code.ToString(), BEException.MessageNumber.CodeIsExisted);
            accounts.Add(account);
        }
        return await _dao.PersistList(accounts);
    }

    private static string Cell(DataRow row, string column) =>
        row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]).Trim() : "";

    public Task<IList<CurrencyVO>> GetCurrencies(string text) => new CurrencyDAO().GetCurrencies(text);

    /// <summary>The currencies, with the local one when includeLocal and the international ones when includeInternational.</summary>
    public async Task<IList<CurrencyVO>> GetCurrencies(bool includeLocal = true, bool includeInternational = false) =>
        (await new CurrencyDAO().GetCurrencies()).Where(c => (includeLocal || c.Type != CurrencyVO.Types.Local)
            && (includeInternational || c.Type != CurrencyVO.Types.International)).ToList();

    public async Task<IList<BankVO>> GetBanks(string text, BranchVO branch = null) =>
        (await new BankDAO().GetBanks(text)).Where(b => branch == null || b.Branch?.Id == branch.Id).ToList();

    public Task<IList<TaxVO>> GetTaxsBy(string text, params TaxVO.TaxKinds[] kinds) => new TaxDAO().GetTaxsBy(text, kinds);

    public Task<IList<VoucherPropertiesVO>> GetVoucherProperty(string text) => new VoucherPropertiesDAO().GetVoucherProperties(text);

    public Task<IList<CustomerSupplierVO>> GetCustomerSuppliersBy(string text, CustomerSupplierVO.Kinds kind, CustomerSupplierVO.NodeTypes nodeType, Guid itemId) =>
        new CustomerSupplierDAO().GetCustomerSuppliersBy(text, kind, nodeType, itemId);

    public Task<CustomerSupplierVO> GetCustomerSupplierBy(Guid id) => new CustomerSupplierDAO().GetBy<CustomerSupplierVO>(id);

    public Task<IDictionary<CustomerSupplierVO, string>> GetCustomerByid(Guid id) => new CustomerSupplierBE().GetCustomerByid(id, null);

    /// <summary>
    /// Balances of the customers (or suppliers) by age up to search.To: ledger lines fall in
    /// periods of DaysPeriodAging days counted back from that date, the last of CountPeriod
    /// periods taking everything older.
    /// </summary>
    public async Task<IList<AccountAgingVO>> GetAccountAgingReportBy(Search search)
    {
        bool suppliers = search.AccountType == AccountVO.AccountTypes.Supplier;
        int days = Math.Max(1, search.DaysPeriodAging);
        int count = Math.Max(1, search.CountPeriod);
        DateTime to = search.To.Date.AddDays(1);
        var query = RepositoryBaseSession().Query<TeacherVO>().Where(t => t.MovementDate < to);
        query = suppliers ? query.Where(t => t.Supplier != null) : query.Where(t => t.Customer != null);
        if (search.CustomerSupplier != null)
            query = suppliers ? query.Where(t => t.Supplier.Id == search.CustomerSupplier.Id)
                : query.Where(t => t.Customer.Id == search.CustomerSupplier.Id);
        if (search.Branch != null)
            query = query.Where(t => t.Branch.Id == search.Branch.Id);
        if (search.CostCenter != null)
            query = query.Where(t => t.CostCenter.Id == search.CostCenter.Id);
        if (search.Currency != null)
            query = query.Where(t => t.Voucher.Currency.Id == search.Currency.Value);
        var lines = await query.Fetch(t => t.Customer).Fetch(t => t.Supplier).ToListAsync();

        var result = new List<AccountAgingVO>();
        foreach (var line in lines)
        {
            var party = suppliers ? line.Supplier : line.Customer;
            int period = Math.Min((search.To.Date - line.MovementDate.Date).Days / days, count - 1);
            string duration = period == count - 1 ? $"> {period * days}" : $"{period * days} - {(period + 1) * days}";
            var row = result.FirstOrDefault(r => r.CodeName == party.CodeName && r.PeriodOrder == period);
            if (row == null)
            {
                row = new AccountAgingVO
                {
                    CodeName = party.CodeName,
                    KindDescription = party.Kind.ToString(),
                    PeriodOrder = period,
                    DurationPeriod = duration,
                };
                result.Add(row);
            }
            row.Debit += line.LocalDebit;
            row.Credit += line.LocalCredit;
            row.BalancePeriod = row.Debit - row.Credit;
        }
        return result.OrderBy(r => r.CodeName).ThenBy(r => r.PeriodOrder).ToList();
    }

    private static NHibernate.ISession RepositoryBaseSession() => Data.DAO.RepositoryBase.Session;
}
