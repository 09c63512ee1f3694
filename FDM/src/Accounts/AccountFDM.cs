using System.Data;
using Business;
using Business.Accounts;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.DAO.Accounts.Cashup;
using Data.VO.Accounts.Cashup;
using Data.VO.Accounts.Representative;
using Data.VO.Settings;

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

    public Task<IList<AccountFinalVO>> GetAccountFinal() => new AccountFinalFDM().GetAll();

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
        account.AccountSubAllocations = account.AccountSubAllocations.Where(sub => sub.Account != null).ToList();
        if (account.AccountSubAllocations.Sum(sub => sub.Percentage) > 100)
            throw new InvalidOperationException("The allocation percentages of the sub accounts add up to more than 100");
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
        var lines = (await new TeacherDAO().GetLinesBy(null, search.To.Date.AddDays(1).AddTicks(-1), null,
                search.CustomerSupplier == null ? null : [search.CustomerSupplier.Id],
                search.CostCenter == null ? null : [search.CostCenter.Id], null, search.Branch?.Id))
            .Where(t => (suppliers ? t.Supplier : t.Customer) != null
                && (search.Currency == null || t.Voucher?.Currency?.Id == search.Currency.Value)).ToList();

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

    public Task<IList<CustomerSupplierVO>> GetCustomerSupplier(string text, CustomerSupplierVO.Kinds kind, CustomerSupplierVO.NodeTypes nodeType,
        AccountVO account = null, bool isActive = false, List<Guid> parentIds = null, Guid? representativeId = null,
        CustomerSupplierVO customerParent = null, bool? isStatus = null, bool _includeLeads = false, bool isIncludeLeads = false) =>
        new CustomerSupplierDAO().GetCustomerSupplier(text, kind, nodeType, account?.Id, isActive, parentIds, representativeId,
            customerParent?.Id, isStatus, _includeLeads || isIncludeLeads);

    /// <summary>Fills the balances of the accounts of the customers or suppliers.</summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerBalance(IList<CustomerSupplierVO> list)
    {
        await _dao.FillBalances(list.Where(c => c.Account != null).Select(c => c.Account).Distinct().ToList());
        return list;
    }

    public Task<CustomerSupplierSettingVO> GetCustomerSupplierSetting() => new CustomerSupplierDAO().GetCustomerSupplierSetting();

    public Task<IList<CostCenterVO>> GetCostCenters(string text, CostCenterVO.NodeTypes? nodeType = null,
        CostCenterVO.ObjectKinds kind = CostCenterVO.ObjectKinds.General) => new CostCenterDAO().GetCostCenters(text, nodeType, kind);

    public Task<IList<RepresentativeVO>> GetRepresentatives(string text, AccountVO.NodeTypes nodeType, CustomerSupplierVO customerParent = null,
        RepresentativeVO.Kinds Kind = RepresentativeVO.Kinds.General) =>
        new RepresentativeDAO().GetRepresentatives(text, nodeType, customerParent?.Id, Kind);

    public Task<RepresentativeVO> GetRepresentativeById(Guid id) => _dao.GetBy<RepresentativeVO>(id);

    public Task<IList<CashUpPropertyVO>> GetCashUpProperty(string text) => CashUpPropertyDAO.GetBy(text, null, true);

    public Task<IList<BranchVO>> GetSubBranch() => new Data.DAO.Commons.BranchDAO().GetSubBranch();

    public async Task<IList<BranchVO>> GetBranchBy(string text, BranchVO.Types type) =>
        (await new Data.DAO.Commons.BranchDAO().GetBy(text)).Where(b => b.Type == type).ToList();

    public Task<IList<Data.UserVO>> GetUsers(string text) => new Data.DAO.UserDAO().GetUsersBy(text);

    public Task<Data.UserVO> GetUserById(Guid id) => _dao.GetBy<Data.UserVO>(id);

    public Task<IList<ClassificationVO>> GetClassificationBy(string text, ClassificationVO.ClassificationTypes type, AccountVO.NodeTypes nodeType) =>
        new Data.DAO.HR.EmployeeDAO().GetClassificationBy(text, type, nodeType);

    public Task<IList<Data.VO.Store.StoreVO>> GetStoreBy(string text, Data.VO.Store.StoreVO.Kinds kind, Data.VO.Store.StoreVO.NodeTypes nodeType) =>
        new Data.DAO.Store.StoreDAO().GetStoreBy(text, kind, nodeType);

    public Task<IList<Data.VO.Store.StoreVO>> GetStoreBy(string text, Data.VO.Store.StoreVO.NodeTypes nodeType, Data.VO.Store.StoreVO.Kinds kind) =>
        new Data.DAO.Store.StoreDAO().GetStoreBy(text, kind, nodeType);

    public async Task<IList<Data.VO.UserAccess.MenuVO>> GetMenu(string text, Data.VO.UserAccess.MenuVO.MenuTypes type) =>
        (await new Data.DAO.UserAccess.MenuDAO().GetMenus()).Where(m => m.MenuType == type && (string.IsNullOrEmpty(text)
            || (m.LocalName ?? "").Contains(text) || (m.EnglishName ?? "").Contains(text))).ToList();

    public Task<CompanySettingVO> getCompanySetting() => new Data.DAO.Settings.SettingsDAO().GetSetting<CompanySettingVO>();

    public Task<IList<DiscountVO>> GetDiscountList() => _dao.GetAll<DiscountVO>();

    public Task<IList<NationalityVO>> GetAllNationality(string text) => _dao.FindByName<NationalityVO>(text, orText: n => n.Code == text);

    public Task<IList<Data.VO.School.BusVO>> GetBusBy(string text) => _dao.FindByName<Data.VO.School.BusVO>(text, orText: b => b.Code == text);

    public Task<IList<Data.VO.Construction.ProjectVO>> GetProjects(string text) =>
        _dao.FindByName<Data.VO.Construction.ProjectVO>(text, orText: p => p.Code == text);

    public Task<IList<Data.VO.Construction.ProjectVO>> GetProjects(string text, Data.VO.Construction.ProjectVO.NodeTypes nodeType) =>
        _dao.FindByName<Data.VO.Construction.ProjectVO>(text, p => p.NodeType == nodeType, p => p.Code == text);

    public Task<IList<Data.VO.FixedAsset.FixedAssetVO>> GetFixedAsset(string text, Data.VO.FixedAsset.FixedAssetVO.NodeTypes nodeType) =>
        _dao.FindByName<Data.VO.FixedAsset.FixedAssetVO>(text, f => f.NodeType == nodeType, f => f.Code == text);

    public Task<IList<Data.VO.FixedAsset.AmortizationVO>> GetAmortization(string text, Data.VO.FixedAsset.AmortizationVO.NodeTypes nodeType) =>
        _dao.FindByName<Data.VO.FixedAsset.AmortizationVO>(text, a => a.NodeType == nodeType, a => a.Code == text);

    public Task<IList<TemplateVO>> GetTemplateBy(string text, AccountVO.NodeTypes nodeType) =>
        _dao.FindByName<TemplateVO>(text, t => t.NodeType == nodeType, t => t.Code == text);

    /// <summary>The templates of the kind (under the parent when given) matching the text.</summary>
    public Task<IList<TemplateVO>> GetTemplateBy(Guid parentId, string text, TemplateVO.Kinds kind) =>
        parentId == Guid.Empty
            ? _dao.FindByName<TemplateVO>(text, t => t.Kind == kind, t => t.Code == text)
            : _dao.FindByName<TemplateVO>(text, t => t.Kind == kind && t.Parent.Id == parentId, t => t.Code == text);

    public Task<IList<Data.VO.Store.ItemAttributeVO>> GetAttributeBy(Data.VO.Store.ItemAttributeVO.Kinds kind) => new Data.DAO.Store.ItemAttributeDAO().GetBy(kind);

    public Task<Data.VO.Store.ItemVO> GetItemByCode(string code, Data.VO.Store.ItemVO.Filters filter = Data.VO.Store.ItemVO.Filters.None) =>
        new Data.DAO.Store.ItemDAO().GetItemByCode(code, filter);

    public Task<IList<Data.VO.RealEstate.RealEstateVO>> GetRealEstate(Data.VO.RealEstate.RealEstateVO.NodeTypes nodeType, string text) =>
        _dao.FindByName<Data.VO.RealEstate.RealEstateVO>(text, r => r.NodeType == nodeType, r => r.Code == text);

    public Task<IList<Data.VO.RealEstate.RealEstateVO>> GetRealEstateList(Data.VO.RealEstate.RealEstateVO.NodeTypes nodeType, string text) =>
        GetRealEstate(nodeType, text);

    public Task<IList<Data.VO.RealEstate.RealEstateTemplateVO>> GetRealEstateTemplate(Data.VO.RealEstate.RealEstateTemplateVO.Kinds kind, string text) =>
        _dao.FindByName<Data.VO.RealEstate.RealEstateTemplateVO>(text, t => t.Kind == kind, t => t.Code == text);

    public Task<IList<Data.VO.RealEstate.RealEstateUnitVO>> GetRealEstateUnit(string text) =>
        _dao.FindByName<Data.VO.RealEstate.RealEstateUnitVO>(text, orText: u => u.Code == text);

    public Task<IList<Data.VO.HR.HRCommon.DocumentVO>> GetEmployeeDocument(string text) =>
        _dao.FindByName<Data.VO.HR.HRCommon.DocumentVO>(text, orText: d => d.Code == text);

    public Task<IList<Data.VO.HR.Attendance.AttendanceYearVO>> GetAttendanceYears(string text) =>
        _dao.FindByName<Data.VO.HR.Attendance.AttendanceYearVO>(text, orText: y => y.Code == text);

    public Task<IList<Data.VO.HR.Attendance.ShiftVO>> GetShiftSelectListBy(string text) =>
        _dao.FindByName<Data.VO.HR.Attendance.ShiftVO>(text, orText: x => x.Code == text);

    public Task<IList<Data.VO.CRM.TaskVO>> GetTasksBy(string text) => _dao.FindByName<Data.VO.CRM.TaskVO>(text, orText: t => t.Code == text);

    public Task<IList<Data.VO.Store.StockTransfer.StockTransferPropertyVO>> GetStockTransferPropertyVO(string text) =>
        _dao.FindByName<Data.VO.Store.StockTransfer.StockTransferPropertyVO>(text, orText: p => p.Code == text);

    /// <summary>The item attributes of the kind whose name contains the text, only those of the ids when any are given.</summary>
    public async Task<IList<Data.VO.Store.ItemAttributeVO>> GetItemAttributeBy(string text, Data.VO.Store.ItemAttributeVO.Kinds kind, List<Guid> ids = null) =>
        (await new Data.DAO.Store.ItemAttributeDAO().GetBy(kind)).Where(a => (string.IsNullOrEmpty(text)
            || (a.LocalName ?? "").Contains(text) || (a.EnglishName ?? "").Contains(text))
            && (ids == null || ids.Count == 0 || ids.Contains(a.Id))).ToList();

    /// <summary>
    /// The items of the item group (of every group when none) whose code or name contains the text,
    /// within the filter, the property's item groups and the group service option, in item order.
    /// </summary>
    public async Task<IList<Data.VO.Store.ItemVO>> GetItemsByCode(string text, Guid groupId,
        Data.VO.Store.ItemVO.Filters filter = Data.VO.Store.ItemVO.Filters.None,
        IList<Data.VO.Store.InvoiceItemGroupVO> invoiceItemGroups = null, IList<Data.VO.Store.OrderItemGroupVO> orderItemGroups = null,
        Data.VO.Store.StoreVO.ServiceOptions? serviceOption = null)
    {
        var dao = new Data.DAO.Store.ItemDAO();
        var ids = (await dao.GetBy(groupId, text, false, filter, invoiceItemGroups, orderItemGroups, serviceOption))
            .Cast<object[]>().Select(row => (Guid)row[0]).ToList();
        var items = (await dao.GetItemsBy(ids)).ToDictionary(i => i.Id);
        return ids.Where(items.ContainsKey).Select(id => items[id]).ToList();
    }

    /// <summary>
    /// The HR dictionary entries of the select dialog: of the kind (of the listed kinds when given) whose code or name
    /// holds the text, of the node type unless it is None; with addFormulaQuantity also the quantity, an element of a
    /// once-off rule's equation ([Quantity], the line's own, see SalaryOnceOffFDM.AmountOf). The once-off type does not narrow the list.
    /// </summary>
    public async Task<IList<Data.VO.HR.HRDictionaryVO>> GetHRDictionary(string text, Data.VO.HR.HRDictionaryVO.EntityKinds entityKind, AccountVO.NodeTypes nodeType,
        bool addFormulaQuantity = false, Data.VO.HR.HRCommon.OnceOffCalculationSettingVO.Types? type = null, List<Data.VO.HR.HRDictionaryVO.EntityKinds> entityKinds = null)
    {
        var kinds = entityKinds is { Count: > 0 } ? entityKinds : [entityKind];
        var list = await _dao.FindByName<Data.VO.HR.HRDictionaryVO>(text,
            o => kinds.Contains(o.EntityKind) && (nodeType == AccountVO.NodeTypes.None || o.NodeType == nodeType), o => o.Code == text);
        if (addFormulaQuantity)
            list.Add(new Data.VO.HR.HRDictionaryVO { EnglishName = Data.CommonMethods.HelperName.Quantity });
        return list;
    }

    /// <summary>
    /// The employees whose code, ID or names hold the text: those whose service ended when inActive, all of them when
    /// anyNode, else those in service; only those of the ids when any are given.
    /// </summary>
    public async Task<IList<Data.VO.HR.EmployeeVO>> GetEmployee(string text, List<Guid> ids, bool inActive, bool anyNode)
    {
        var status = inActive ? Data.VO.HR.EmployeeVO.EmployeeStatuses.ServiceEnded
            : anyNode ? Data.VO.HR.EmployeeVO.EmployeeStatuses.All : Data.VO.HR.EmployeeVO.EmployeeStatuses.Active;
        var list = await new Data.DAO.HR.EmployeeDAO().GetListBy(text, null, status);
        return ids is { Count: > 0 } ? list.Where(o => ids.Contains(o.Id)).ToList() : list;
    }

    public Task<IList<Data.VO.HR.Vacation.VacationVO>> GetVacationBy(string text) =>
        _dao.FindByName<Data.VO.HR.Vacation.VacationVO>(text, orText: v => v.Code == text);

    /// <summary>The vacation orders of the employee (of everyone for an empty id), by number.</summary>
    public async Task<IList<Data.VO.HR.Vacation.VacationOrderVO>> GetVacationOrderBy(Guid employeeId) =>
        (await _dao.FindByName<Data.VO.HR.Vacation.VacationOrderVO>("", o => employeeId == Guid.Empty || o.Employee.Id == employeeId)).OrderBy(o => o.Number).ToList();

    /// <summary>The vacation requests of the employee (of everyone for an empty id), by number.</summary>
    public async Task<IList<Data.VO.HR.Vacation.VacationRequestVO>> GetVacationRequestBy(Guid employeeId) =>
        (await _dao.FindByName<Data.VO.HR.Vacation.VacationRequestVO>("", o => employeeId == Guid.Empty || o.Employee.Id == employeeId)).OrderBy(o => o.Number).ToList();

    /// <summary>The once-off rules an allowance line can take: any rule (the rule screen sets no kind on its rules).</summary>
    public Task<IList<Data.VO.HR.HRCommon.OnceOffCalculationSettingVO>> GetOnceOffCalculation_AllowanceBy(string text) =>
        _dao.FindByName<Data.VO.HR.HRCommon.OnceOffCalculationSettingVO>(text, orText: o => o.Code == text);

    /// <summary>The once-off rules a deduction line can take: any rule, as for an allowance line.</summary>
    public Task<IList<Data.VO.HR.HRCommon.OnceOffCalculationSettingVO>> GetOnceOffCalculation_DeductionBy(string text) =>
        GetOnceOffCalculation_AllowanceBy(text);

    public Task<IList<Data.VO.HR.HRCommon.OnceOffCalculationSettingVO>> GetOnceOffCalculationBy(Data.VO.HR.HRCommon.OnceOffCalculationSettingVO.Types type) =>
        _dao.FindByName<Data.VO.HR.HRCommon.OnceOffCalculationSettingVO>("", o => o.Type == type);

    /// <summary>The once-off calculation settings whose code or name holds the text, except those of the ids (already chosen).</summary>
    public async Task<IList<Data.VO.HR.HRCommon.OnceOffCalculationSettingVO>> GetOnceOffCalculation(string text, List<Guid> ids) =>
        (await _dao.FindByName<Data.VO.HR.HRCommon.OnceOffCalculationSettingVO>(text, orText: o => o.Code == text))
            .Where(o => ids == null || !ids.Contains(o.Id)).ToList();

    /// <summary>
    /// The maintenance modules of the type and node type whose code or name holds the text, by code. A picker's Static
    /// type lists the modules kept under its plain type too (StaticKind the kinds, StaticElement the elements, ...).
    /// </summary>
    public async Task<IList<Data.VO.Maintenance.MaintenanceModuleVO>> GetMaintenanceModule(string text,
        Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes moduleType, AccountVO.NodeTypes nodeType)
    {
        var plain = moduleType switch
        {
            Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.StaticKind => Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.Kind,
            Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.StaticElement => Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.Element,
            Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.StaticPart => Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.Part,
            Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.StaticModel => Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.Model,
            Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.StaticDefective => Data.VO.Maintenance.MaintenanceModuleVO.ModuleTypes.Defective,
            _ => moduleType,
        };
        return (await _dao.FindByName<Data.VO.Maintenance.MaintenanceModuleVO>(text,
            m => (m.ModuleType == moduleType || m.ModuleType == plain) && m.NodeType == nodeType, m => m.Code == text)).OrderBy(m => m.Code).ToList();
    }

    public Task<Data.VO.Maintenance.MaintenanceModuleVO> GetMaintenanceModuleById(Guid id) => _dao.GetBy<Data.VO.Maintenance.MaintenanceModuleVO>(id);

    /// <summary>The maintenance contracts whose code, number, note or name holds the text, by number.</summary>
    public async Task<IList<Data.VO.Maintenance.MaintenanceContractVO>> GetMaintenanceContract(string text) =>
        (await _dao.FindByName<Data.VO.Maintenance.MaintenanceContractVO>(text, orText: c => (c.Code ?? "").Contains(text)
            || (c.Note ?? "").Contains(text) || c.Number.ToString() == text)).OrderBy(c => c.Number).ToList();

    public Task<Data.VO.Maintenance.MaintenanceContractVO> GetMaintenanceContractById(Guid id) =>
        new Maintenance.MaintenanceContractFDM().GetMaintenanceContractById(id);

    public async Task<IList<Data.VO.Maintenance.MaintenanceContractPropertyVO>> GetMaintenanceContractProperty(string text) =>
        (await _dao.FindByName<Data.VO.Maintenance.MaintenanceContractPropertyVO>(text, orText: p => p.Code == text)).OrderBy(p => p.Number).ToList();

    public async Task<IList<Data.VO.Maintenance.MaintenanceRequestPropertyVO>> GetMaintenanceRequestProperty(string text) =>
        (await _dao.FindByName<Data.VO.Maintenance.MaintenanceRequestPropertyVO>(text, orText: p => p.Code == text)).OrderBy(p => p.Number).ToList();

    public Task<IList<Data.VO.Maintenance.MaintenanceStageVO>> GetMaintenanceStages(string text) =>
        new Data.DAO.Maintenance.MaintenanceStageDAO().GetStagesBy(text);

    /// <summary>The maintenance requests whose code, number, serial numbers, note or name holds the text, by number.</summary>
    public async Task<IList<Data.VO.Maintenance.MaintenanceRequestVO>> GetMaintenanceRequests(string text) =>
        (await _dao.FindByName<Data.VO.Maintenance.MaintenanceRequestVO>(text, orText: r => (r.Code ?? "").Contains(text) || (r.Note ?? "").Contains(text)
            || (r.SerialNumber ?? "").Contains(text) || (r.SpecialNumber ?? "").Contains(text) || r.Number.ToString() == text)).OrderBy(r => r.Number).ToList();

    /// <summary>The items of the item group that are not manufactured, the ones a recipe takes as raw materials.</summary>
    public Task<IList<Data.VO.Store.ItemVO>> GetItemRawByCode(string text, Guid groupId) =>
        GetItemsByCode(text, groupId, Data.VO.Store.ItemVO.Filters.OnlyNormal);

    private static bool Holds(string text, string code, Data.EntityBase entity) => string.IsNullOrEmpty(text)
        || (code ?? "").Contains(text) || (entity.LocalName ?? "").Contains(text) || (entity.EnglishName ?? "").Contains(text);

    /// <summary>
    /// The invoice properties whose code or name holds the text: those the current user may use,
    /// or every one when picked from HR (for an employee rather than for the user).
    /// </summary>
    public async Task<IList<Data.VO.Store.InvoicePropertiesVO>> GetInvoicePropert(string text, bool fromHR) =>
        (fromHR ? await _dao.GetAll<Data.VO.Store.InvoicePropertiesVO>()
            : await new Data.DAO.UserDAO().GetPropertiesFor<Data.VO.Store.InvoicePropertiesVO>(Data.AppBaseEntity.Instance.UserCurrentStatic))
        .Where(p => Holds(text, p.Code, p)).OrderBy(p => p.Code).ToList();

    /// <summary>Every invoice property whose code or name holds the text.</summary>
    public Task<IList<Data.VO.Store.InvoicePropertiesVO>> GetPropertAll(string text) => GetInvoicePropert(text, true);

    /// <summary>The invoice properties of the user, holding the text, that make a voucher (have a voucher property).</summary>
    public async Task<IList<Data.VO.Store.InvoicePropertiesVO>> GetProperty_Invoice_Voucher(string text) =>
        (await GetInvoicePropert(text, false)).Where(p => p.VoucherProperty != null).ToList();

    /// <summary>The order properties the current user may use whose code or name holds the text.</summary>
    public async Task<IList<Data.VO.Store.OrderPropertiesVO>> GetOrderPropert(string text) =>
        (await new Data.DAO.UserDAO().GetPropertiesFor<Data.VO.Store.OrderPropertiesVO>(Data.AppBaseEntity.Instance.UserCurrentStatic))
        .Where(p => Holds(text, p.Code, p)).OrderBy(p => p.Code).ToList();

    /// <summary>The order properties the current user may use of the order kind and type.</summary>
    public async Task<IList<Data.VO.Store.OrderPropertiesVO>> GetOrderPropert(Data.VO.Store.OrderVO.Kinds kind, Data.VO.Store.OrderVO.OrderTypes type) =>
        (await GetOrderPropert("")).Where(p => p.OrderKind == kind && p.OrderType == type).ToList();

    /// <summary>The serial numbers of the item still in stock (not sold out) holding the text, leaving out those already picked.</summary>
    public async Task<IList<Data.VO.Store.ItemSerialNumberVO>> GetItemSerialNumbers(string text, Guid itemId, List<Guid> ids) =>
        (await _dao.FindByName<Data.VO.Store.ItemSerialNumberVO>("", s => s.Item.Id == itemId && s.InvoiceItemOut == null))
        .Where(s => (string.IsNullOrEmpty(text) || (s.SerialNumber ?? "").Contains(text)) && (ids == null || !ids.Contains(s.Id)))
        .OrderBy(s => s.SerialNumber).ToList();

    /// <summary>The kinds of record a reminder can watch (named by their VO type, as the reminder service reads them) whose name holds the text.</summary>
    public IList<Data.VO.Commons.Reminder.ReminderEntityVO> GetReminderEntity(string text) =>
        new (string entity, string english, string local)[]
        {
            (nameof(VoucherVO), "Cheques", "الشيكات"),
            (nameof(Data.VO.Store.InvoiceVO), "Invoices", "الفواتير"),
            (nameof(Data.VO.Store.OrderVO), "Orders", "الطلبات"),
            (nameof(CustomerSupplierVO), "Customers and suppliers", "العملاء والموردين"),
            (nameof(Data.VO.RealEstate.LeaseVO), "Leases", "العقود"),
            (nameof(Data.VO.HR.HRCommon.DocumentVO), "Documents", "المستندات"),
        }
        .Select(e => new Data.VO.Commons.Reminder.ReminderEntityVO { EntityName = e.entity, EnglishName = e.english, LocalName = e.local })
        .Where(e => Holds(text, e.EntityName, e)).ToList();
}
