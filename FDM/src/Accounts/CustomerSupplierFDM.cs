/*
 * Handles customers and suppliers for the screens: lookups and paging by number within a kind,
 * numbering and coding new records, saving with name, code and phone checks, opening balances held
 * in vouchers, moving between groups, deleting, and importing records and item special prices from
 * sheets. Persist is the single save path. GetNewCustSupp and GetCustomerSupplierCode fill number
 * and code, Persist may build a linked account through NewAccount and AccountFDM, and
 * ImportFromExcel runs each row through GetNewCustSupp and then Persist. Settings read through the
 * DAO decide default accounts, credit limits and the phone rules.
 */
using System.Data;
using System.Drawing;
using Business;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Settings;

namespace FDM.Accounts;

public class CustomerSupplierFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
        public CustomerSupplierVO.Kinds Kind { get; set; }
        public DateTime To { get; set; } = DateTime.Today;
        public bool IncludeLeads { get; set; }
        public Guid ParentId { get; set; }
        public Guid CustomerId { get; set; }
        public IList<Guid> RepIds { get; set; } = new List<Guid>();
    }

    private readonly CustomerSupplierDAO _dao = new();

    public Task<CustomerSupplierVO> GetCustomerSupplierBy(Guid id) => _dao.GetBy<CustomerSupplierVO>(id);

    public Task<CustomerSupplierVO> GetFirst(CustomerSupplierVO.Kinds kind) => _dao.GetFirst(kind);

    public Task<CustomerSupplierVO> GetLast(CustomerSupplierVO.Kinds kind) => _dao.GetLast(kind);

    public Task<CustomerSupplierVO> GetNext(int number, CustomerSupplierVO.Kinds kind) => _dao.GetNext(number, kind);

    public Task<CustomerSupplierVO> GetPrevious(int number, CustomerSupplierVO.Kinds kind) => _dao.GetPrevious(number, kind);

    public Task<CustomerSupplierSettingVO> GetCustomerSupplierSetting() => _dao.GetCustomerSupplierSetting();

    /// <summary>The customers or suppliers kept under the account, each with its amount in the opening balance vouchers.</summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerSuppliersByMainAccount(Guid accountId)
    {
        var list = await _dao.GetByAccount(accountId);
        var lines = await new VoucherDAO().GetOpeningBalanceLines(list.Select(c => c.Id).ToList());
        // Each balance is the absolute value of its lines' debit minus credit. Debit 500 with
        // credit 200 gives 300, and a lone credit of 500 gives 500; a record without lines gets 0.
        foreach (var customerSupplier in list)
            customerSupplier.OpeningBalance = Math.Abs(lines.Where(l => l.CustomerSupplier.Id == customerSupplier.Id)
                .Sum(l => l.InputDebit - l.InputCredit));
        return list;
    }

    /// <summary>Takes a customer or supplier whose opening balance was cleared out of the opening balance vouchers.</summary>
    public async Task UpdateOpeningBalance(CustomerSupplierVO customerSupplier)
    {
        // Only a balance of exactly zero removes the record's opening-balance lines; any other
        // value leaves the vouchers untouched here.
        if (customerSupplier.OpeningBalance == 0)
            await new VoucherDAO().RemoveOpeningBalanceLines(customerSupplier.Id);
    }

    public Task<IList<CardLogVO>> GetCardLogListBy(CustomerSupplierVO customerSupplier) => _dao.GetCardLogs(customerSupplier.Id);

    public Task<IList<CustomerSupplierRepresentativeVO>> getCustSuppRepresentative(CustomerSupplierVO customerSupplier) =>
        _dao.GetRepresentatives(customerSupplier.Id);

    public Task<string> DeleteCustomerSupplierRepresentative(CustomerSupplierRepresentativeVO representative) => _dao.DeleteAsync(representative);

    public Task<IList<ContactVO>> getContactListByCustomerSupplier(Guid customerSupplierId, string text) => _dao.GetContacts(customerSupplierId, text);

    public Task<IList<ContactVO>> getContactListByCustomerSupplier(string text) => _dao.GetContacts(null, text);

    /// <summary>Loads the stored contacts of the customer or supplier into its contact list.</summary>
    public async Task getCustSuppContact(CustomerSupplierVO customerSupplier)
    {
        // An unsaved record, with Id Guid.Empty, keeps its in-memory contact list instead of
        // loading one.
        if (customerSupplier.Id != Guid.Empty)
            customerSupplier.ContactList = await _dao.GetContacts(customerSupplier.Id, "");
    }

    public Task<AccountVO> GetCustomerSupplierAccoun(CustomerSupplierVO customerSupplier) => GetCustomerSupplierAccount(customerSupplier);

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);

    /// <summary>
    /// Tree returns every record of the kind; any other node type keeps only the records of that
    /// node type.
    /// </summary>
    public async Task<IList<CustomerSupplierVO>> GetAll(CustomerSupplierVO.Kinds kind, CustomerSupplierVO.NodeTypes nodeType) =>
        nodeType == CustomerSupplierVO.NodeTypes.Tree
            ? await _dao.GetAll(kind)
            : (await _dao.GetAll(kind)).Where(c => c.NodeType == nodeType).ToList();

    public Task<IList<CustomerSupplierVO>> GetCustomerSupplyListBy(Search search) =>
        _dao.GetList(search.Code, search.Kind, search.IncludeLeads, search.ParentId, search.CustomerId, search.RepIds);

    /// <summary>The customers and suppliers of the list whose codes are given, in the order of the codes.</summary>
    public Task<IList<CustomerSupplierVO>> GetCustomerSuppliersBy(List<string> codes, bool ordered, IList<CustomerSupplierVO> list)
    {
        // Codes not found in the given list are dropped, and for each code the first record with
        // that code is taken. A code given twice yields that record twice, and nothing is read
        // from the store.
        IList<CustomerSupplierVO> result = codes.Select(code => list.FirstOrDefault(c => c.Code == code)).Where(c => c != null).ToList();
        // With ordered set, the order of the codes is replaced by ascending Number.
        if (ordered)
            result = result.OrderBy(c => c.Number).ToList();
        return Task.FromResult(result);
    }

    /// <summary>A new customer or supplier of the kind under the parent, numbered on within its kind.</summary>
    public async Task<CustomerSupplierVO> GetNewCustSupp(CustomerSupplierVO parent, CustomerSupplierVO.Kinds kind)
    {
        // The kind passed in is first put through CustomerSupplierDAO.StoredKind. The result is
        // what the record, the default-account choice and the credit-limit checks use.
        kind = CustomerSupplierDAO.StoredKind(kind);
        var setting = await _dao.GetCustomerSupplierSetting();
        // Without settings no default account is asked for. The parent's branch and classification
        // are copied only when there is a parent.
        var customerSupplier = new CustomerSupplierVO
        {
            Kind = kind,
            Parent = parent,
            NodeType = CustomerSupplierVO.NodeTypes.Detail,
            Branch = parent?.Branch,
            Classification = parent?.Classification,
            AddAcountByDefault = kind == CustomerSupplierVO.Kinds.Supplier ? setting?.AccountForeachSupplier ?? false : setting?.AccountForeachCustomer ?? false,
        };
        // The automatic credit limit applies only when the settings enable it for that kind;
        // otherwise the limit keeps the record's default.
        if (setting != null && kind == CustomerSupplierVO.Kinds.Customer && setting.CustomerAutoCreditLimit)
            customerSupplier.CreditLimit = setting.CustomerAutoCreditLimitAmount;
        if (setting != null && kind == CustomerSupplierVO.Kinds.Supplier && setting.SupplierAutoCreditLimit)
            customerSupplier.CreditLimit = setting.SupplierAutoCreditLimitAmount;
        await GetCustomerSupplierCode(customerSupplier);
        return customerSupplier;
    }

    /// <summary>Gives the customer or supplier the next number of its kind, and a code after its parent's code (the number without a parent).</summary>
    public async Task GetCustomerSupplierCode(CustomerSupplierVO customerSupplier)
    {
        // The number is always drawn within the kind, even when the code comes from the siblings.
        customerSupplier.Number = await _dao.getLastNumber(customerSupplier.Kind);
        if (customerSupplier.Parent == null || customerSupplier.Parent.Id == Guid.Empty)
        {
            customerSupplier.Code = customerSupplier.Number.ToString();
            return;
        }
        // Sibling codes are read as numbers, a non-numeric code counting as 0, and the largest
        // plus one becomes the code: siblings "1001" and "1002" give "1003". When no sibling has a
        // positive numeric code, "001" is appended to the parent's code, so parent "10" gives
        // "10001" and a parent without a code gives "001".
        var siblings = await _dao.GetChildren(customerSupplier.Parent.Id);
        long next = siblings.Select(s => long.TryParse(s.Code, out long c) ? c : 0).DefaultIfEmpty(0).Max();
        string prefix = customerSupplier.Parent.Code ?? "";
        customerSupplier.Code = next > 0 ? (next + 1).ToString() : prefix + "001";
    }

    /// <summary>
    /// Saves the customer or supplier after checking its name, code and phone (as the settings
    /// ask); with addAccount a detail without an account gets one of its own under its parent's
    /// account, or under the default customer or supplier account.
    /// </summary>
    public async Task<string> Persist(CustomerSupplierVO customerSupplier, bool addAccount)
    {
        if (string.IsNullOrWhiteSpace(customerSupplier.LocalName) && string.IsNullOrWhiteSpace(customerSupplier.EnglishName))
            throw new BEException(customerSupplier.Code, BEException.MessageNumber.NameIsEmpty);
        // Either a zero number or a blank code redraws both. A record with a code but no number
        // therefore loses its code as well.
        if (customerSupplier.Number == 0 || string.IsNullOrWhiteSpace(customerSupplier.Code))
            await GetCustomerSupplierCode(customerSupplier);
        if (await _dao.IsCodeExisted(customerSupplier))
            throw new BEException(customerSupplier.Code, BEException.MessageNumber.CodeIsExisted);
        var setting = await _dao.GetCustomerSupplierSetting();
        // The phone rules come from the settings. When the phone is mandatory, a blank cell phone
        // is refused. When it must be unique, a filled one the DAO reports as existing is refused
        // with the NumerExist message.
        if (setting?.IsCellPhoneMandatory == true && string.IsNullOrWhiteSpace(customerSupplier.CellPhone))
            throw new BEException("Cell Phone", BEException.MessageNumber.FieldIsRequired);
        if (setting?.IsCellPhoneUnique == true && !string.IsNullOrWhiteSpace(customerSupplier.CellPhone) && await _dao.IsCellPhoneExisted(customerSupplier))
            throw new BEException(customerSupplier.CellPhone, BEException.MessageNumber.NumerExist);
        // Contacts, representatives and item prices are pointed back at this record before saving,
        // so the stored children belong to it.
        foreach (var contact in customerSupplier.ContactList)
            contact.CustomerSupplier = customerSupplier;
        foreach (var representative in customerSupplier.Representatives)
            representative.CustomerSupplier = customerSupplier;
        foreach (var price in customerSupplier.CustomerSupplierItemPrices)
            price.CustomerSupplier = customerSupplier;
        // Groups never get an account, and a record that already has one keeps it.
        if (addAccount && customerSupplier.Account == null && customerSupplier.NodeType != CustomerSupplierVO.NodeTypes.Group)
            customerSupplier.Account = await NewAccount(customerSupplier);
        return await _dao.PersistAsync(customerSupplier);
    }

    private static async Task<AccountVO> NewAccount(CustomerSupplierVO customerSupplier)
    {
        var accounts = new AccountFDM();
        bool supplier = customerSupplier.Kind == CustomerSupplierVO.Kinds.Supplier;
        // The parent's account is preferred. Only when there is no parent, or it has no account,
        // is the default supplier or customer account read.
        var parent = customerSupplier.Parent?.Account ?? await new AccountDAO().GetAccountByDefaultType(supplier
            ? AccountDefaultVO.DefaultAccountsTypes.DefaultSupplierAccount : AccountDefaultVO.DefaultAccountsTypes.DefaultCustomerAccount);
        if (parent == null)
            throw new BEException(supplier ? "Default Supplier Account" : "Default Customer Account", BEException.MessageNumber.SelectAccount);
        // The new account is prepared under that parent by AccountFDM and only assigned to the
        // record; it is not saved here.
        var account = await accounts.GetNewAccount(parent);
        account.Type = AccountVO.NodeTypes.Account;
        account.AccountType = supplier ? AccountVO.AccountTypes.Supplier : AccountVO.AccountTypes.Customer;
        // LocalName falls back to EnglishName only when it is null, not when it is empty. The
        // record's branch is used, else the parent account's branch.
        account.LocalName = customerSupplier.LocalName ?? customerSupplier.EnglishName;
        account.EnglishName = customerSupplier.EnglishName;
        account.Branch = customerSupplier.Branch ?? parent.Branch;
        return account;
    }

    /// <summary>Moves the customers or suppliers under another group; a group cannot go under itself or one below it.</summary>
    public async Task<string> Transfer(IList<CustomerSupplierVO> list, CustomerSupplierVO toParent)
    {
        if (toParent == null)
            throw new BEException("Group", BEException.MessageNumber.FieldIsRequired);
        foreach (var customerSupplier in list)
        {
            // Walks up from the target through its Parent chain, target included. Moving a group
            // under itself or under any group below it therefore throws; the chain is read from
            // the objects in memory.
            for (var parent = toParent; parent != null; parent = parent.Parent)
                if (parent.Id == customerSupplier.Id)
                    throw new InvalidOperationException($"{customerSupplier.Name} cannot be moved under itself");
            // When a later record throws, the earlier records already carry the new parent in
            // memory, but nothing is saved, since PersistList runs only after the loop.
            customerSupplier.Parent = toParent;
        }
        return await _dao.PersistList(list);
    }

    /// <summary>Deletes a customer or supplier that has none under it and no ledger lines, with the account made for it.</summary>
    public async Task<string> Delete(CustomerSupplierVO customerSupplier)
    {
        if ((await _dao.GetChildren(customerSupplier.Id)).Count > 0)
            throw new InvalidOperationException($"{customerSupplier.Name} has sub accounts and can not be deleted");
        if (await _dao.HasMovements(customerSupplier.Id))
            throw new InvalidOperationException($"{customerSupplier.Name} has movements and can not be deleted");
        // The account is taken before the record is deleted. It is removed afterwards only when it
        // has no movements and no children and GetNumberofAccounts reports 0, and the record's
        // delete message is returned either way.
        var account = customerSupplier.Account;
        string message = await _dao.DeleteAsync(customerSupplier);
        var accountDao = new AccountDAO();
        if (account != null && !await accountDao.HasMovements(account.Id) && !await accountDao.HasChildren(account.Id)
            && await accountDao.GetNumberofAccounts(account.Id) == 0)
            await accountDao.DeleteAsync(account);
        return message;
    }

    /// <summary>
    /// Adds the sheet's rows as customers or suppliers of the kind under the given one's parent:
    /// columns Code (optional), LocalName, EnglishName, CellPhone, Email, TaxNumber.
    /// </summary>
    public async Task<string> ImportFromExcel(CustomerSupplierVO template, DataTable table, bool addAccount)
    {
        int count = 0;
        foreach (DataRow row in table.Rows)
        {
            string localName = Cell(row, "LocalName"), englishName = Cell(row, "EnglishName");
            if (localName == "" && englishName == "")
                continue;
            // Every row goes through GetNewCustSupp, so it gets the template's parent and kind and
            // the defaults from the settings. A code in the sheet replaces the generated one.
            var customerSupplier = await GetNewCustSupp(template.Parent, template.Kind);
            if (Cell(row, "Code") is { Length: > 0 } code)
                customerSupplier.Code = code;
            customerSupplier.LocalName = localName;
            customerSupplier.EnglishName = englishName;
            customerSupplier.CellPhone = Cell(row, "CellPhone");
            customerSupplier.Email = Cell(row, "Email");
            customerSupplier.TaxNumber = Cell(row, "TaxNumber");
            // Rows are saved one by one through the full Persist checks. A failing row throws and
            // leaves the rows before it saved, and the count covers only saved rows.
            await Persist(customerSupplier, addAccount);
            count++;
        }
        return $"{count} records have been saved";
    }

    /// <summary>
    /// A missing column or a DBNull cell reads as an empty string, otherwise as the value's trimmed
    /// text.
    /// </summary>
    private static string Cell(DataRow row, string column) =>
        row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]).Trim() : "";

    public Task<IList<BranchVO>> GetSubBranch() => new Data.DAO.Commons.BranchDAO().GetSubBranch();

    public Task<IList<ClassificationVO>> GetClassificationBy(string text, ClassificationVO.ClassificationTypes type, AccountVO.NodeTypes nodeType) =>
        new Data.DAO.HR.EmployeeDAO().GetClassificationBy(text, type, nodeType);

    public Task<IList<Data.VO.Store.ItemAttributeVO>> GetAttributeBy(Data.VO.Store.ItemAttributeVO.Kinds kind) => new Data.DAO.Store.ItemAttributeDAO().GetBy(kind);

    public Task<Data.VO.Store.ItemVO> GetItemByCode(string code) => new Data.DAO.Store.ItemDAO().GetItemByCode(code);

    public Task<System.Collections.IList> getTenantLeaseInfo(List<Guid> ids) => _dao.GetTenantLeaseInfo(ids);

    /// <summary>
    /// Adds or updates the special prices of the customer or supplier from the sheet: columns
    /// ItemCode (or BarCode), SalePrice and PurchasePrice; the item's main unit is used. Rows
    /// whose item is not found are skipped and counted.
    /// </summary>
    public async Task<string> ImportItemSpecialPricesFromExcel(DataTable table, CustomerSupplierVO customerSupplier)
    {
        var items = new Data.DAO.Store.ItemDAO();
        // Prices without an item are dropped first, so the lookup by item Id below never meets a
        // null item.
        customerSupplier.CustomerSupplierItemPrices = customerSupplier.CustomerSupplierItemPrices.Where(p => p.Item != null).ToList();
        int added = 0, skipped = 0;
        foreach (DataRow row in table.Rows)
        {
            string code = Cell(row, "ItemCode");
            // The item is sought by ItemCode, then by the BarCode cell when the code is empty or
            // not found.
            var item = code != "" ? await items.GetItemByCode(code) : null;
            item ??= Cell(row, "BarCode") is { Length: > 0 } barCode ? await GetItemByUnitBarCode(barCode) : null;
            if (item == null)
            {
                skipped++;
                continue;
            }
            // An item already priced for this record is updated in place; a new one gets the
            // item's main unit.
            var price = customerSupplier.CustomerSupplierItemPrices.FirstOrDefault(p => p.Item.Id == item.Id);
            if (price == null)
            {
                price = new CustomerSupplierItemPricesVO { CustomerSupplier = customerSupplier, Item = item, Unit = await GetMainUnit(item) };
                customerSupplier.CustomerSupplierItemPrices.Add(price);
            }
            // An empty cell leaves the existing bar code or price as it is, and a price that does
            // not parse as a decimal is ignored. A row therefore counts as added even when nothing
            // in it changed.
            price.BarCode = Cell(row, "BarCode") is { Length: > 0 } bar ? bar : price.BarCode;
            if (decimal.TryParse(Cell(row, "SalePrice"), out decimal sale))
                price.SalePrice = sale;
            if (decimal.TryParse(Cell(row, "PurchasePrice"), out decimal purchase))
                price.PurchasePrice = purchase;
            added++;
        }
        // Prices are changed only on the record in memory; nothing is saved here.
        return skipped == 0 ? $"{added} prices imported" : $"{added} prices imported, {skipped} rows without a known item";
    }

    /// <summary>
    /// Fills the customer or supplier from the identity card in the card reader (stand-in project
    /// IdCardReader): names, ID number and expiry, birth date, sex, nationality (by code), mobile,
    /// address and photo.
    /// </summary>
    public async Task<CustomerSupplierVO> GetDataFromIdReader(CustomerSupplierVO customerSupplier)
    {
        var card = IdCardReader.CardReader.ReadCard();
        // A null record is replaced by a new one.
        customerSupplier ??= new CustomerSupplierVO();
        // Each field is overwritten only when the card gives a value, so blank card fields keep
        // what the record had.
        if (!string.IsNullOrEmpty(card.LocalName))
            customerSupplier.LocalName = card.LocalName;
        if (!string.IsNullOrEmpty(card.EnglishName))
            customerSupplier.EnglishName = card.EnglishName;
        if (!string.IsNullOrEmpty(card.IdNumber))
            customerSupplier.IdNumber = card.IdNumber;
        if (card.ExpiryDate != default)
            customerSupplier.IDExpiry = card.ExpiryDate;
        if (card.DateOfBirth != default)
            customerSupplier.DateOfBirth = card.DateOfBirth;
        // A sex starting with "F", in any case, gives Female; any other non-empty value gives
        // Male.
        if (!string.IsNullOrEmpty(card.Sex))
            customerSupplier.Gender = card.Sex.StartsWith("F", StringComparison.OrdinalIgnoreCase)
                ? Data.VO.HR.EmployeeVO.Genders.Female : Data.VO.HR.EmployeeVO.Genders.Male;
        // The nationality is matched by code among all stored nationalities; with no match the
        // current one is kept.
        if (!string.IsNullOrEmpty(card.NationalityCode))
            customerSupplier.Nationality = (await _dao.GetAll<NationalityVO>()).FirstOrDefault(o => o.Code == card.NationalityCode)
                ?? customerSupplier.Nationality;
        if (!string.IsNullOrEmpty(card.MobilePhone))
            customerSupplier.CellPhone = card.MobilePhone;
        if (!string.IsNullOrEmpty(card.Address))
            customerSupplier.HomeAdrees = card.Address;
        if (card.Photo != null)
            customerSupplier.Photo = card.Photo;
        return customerSupplier;
    }
}
