/*
 * Serves the settings pages, the post list and the recycle bin, mostly by passing calls to
 * SettingsDAO and the DAO of each area. A new financial period is proposed from the first stored
 * period of the same kind, and every period is checked for order, overlap and code before it is
 * saved. The post list and the recycle bin both build one TransactionFilter from the shared
 * Search. They read vouchers, invoices, orders and maintenance jobs separately and merge the
 * results by date. Posting from the bin first clears the deleted flag, then hands the entry to
 * VoucherFDM or InvoiceFDM.
 */
using System.Net.Mail;
using Business;
using Business.Store;
using Data;
using Data.DAO;
using Data.DAO.Settings;
using Data.Emailing;
using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using FDM.Accounts;

namespace FDM.Settings;

/// <summary>
/// The settings pages (company, e-mail, items, invoices, vouchers, customers, real estate,
/// financial years, deletion reasons), the post list and the recycle bin.
/// </summary>
public class SettingsFDM : FDMBase
{
    /// <summary>The filter of the post list and the recycle bin.</summary>
    public class Search
    {
        /// <summary>
        /// The default range starts at today's midnight and ends at tomorrow's, so a fresh search
        /// covers today.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        /// <summary>
        /// When reading the recycle bin, Filter passes null in place of this value whatever it
        /// holds.
        /// </summary>
        public bool? IsPosted { get; set; }
        public VoucherVO.VoucherKinds? VoucherKind { get; set; }
        public InvoiceVO.Kinds? InvoiceKind { get; set; }
        public VoucherPropertiesVO VoucherProperty { get; set; }
        public InvoicePropertiesVO InvoiceProperty { get; set; }
        public StockTransferPropertyVO StockTransferProperty { get; set; }
        public CashUpPropertyVO CashUpProperty { get; set; }
        public Guid? Currency { get; set; }
        /// <summary>
        /// UserIds starts as an empty list, so Filter never passes a null list to the DAO.
        /// </summary>
        public List<Guid> UserIds { get; set; } = new();
        public BranchVO Branch { get; set; }
        public string Note { get; set; }
    }

    private readonly SettingsDAO _dao = new();

    public Task<CompanySettingVO> getCompanySetting() => _dao.GetSetting<CompanySettingVO>();

    public Task<VoucherSettingsVO> GetVoucherSettings() => _dao.GetSetting<VoucherSettingsVO>();

    public Task<ItemSettingVO> GetItemSettings() => new ItemSettingDAO().GetItemSetting();

    public Task<InvoiceSettingsVO> GetInvoiceSettings() => new InvoiceSettingsDAO().GetInvoiceSettings();

    public Task<CustomerSupplierSettingVO> GetCustomerSupplierSetting() => _dao.GetSetting<CustomerSupplierSettingVO>();

    public Task<RealEstateSettingVO> GetRealEstateSetting() => new RealEstateSettingDAO().GetRealEstateSetting();

    public Task<string> Persist(CompanySettingVO companySetting) => _dao.PersistAsync(companySetting);

    public Task<string> Persist(VoucherSettingsVO voucherSettings) => _dao.PersistAsync(voucherSettings);

    public Task<string> Persist(ItemSettingVO itemSetting) => _dao.PersistAsync(itemSetting);

    public Task<string> Persist(InvoiceSettingsVO invoiceSettings) => _dao.PersistAsync(invoiceSettings);

    public Task<string> PersistCustomerSupplierSetting(CustomerSupplierSettingVO setting) => _dao.PersistAsync(setting);

    public Task<string> PersistRealEstateSetting(RealEstateSettingVO setting) => _dao.PersistAsync(setting);

    public Task<string> CalculateAveragePrice() => new ItemBE().CalculateAveragePrice();

    public Task<string> ItemCardBalanceRecalculation() => new ItemBE().ItemCardBalanceRecalculation();

    /// <summary>Sends a test mail from the company's e-mail account to itself; false when it fails.</summary>
    public async Task<bool> EmailTest(CompanySettingVO companySetting)
    {
        try
        {
            // The message is disposed when the method ends, after the awaited send has finished.
            using var message = new MailMessage
            {
                Subject = "Test e-mail",
                Body = $"This is a test e-mail sent on {DateTime.Now:yyyy-MM-dd HH:mm}."
            };
            // The recipient is the company's own address. Any failure, from adding the address
            // here or from the send, is caught and turned into false rather than an exception.
            message.To.Add(companySetting.Email);
            await EmailHelper.Send(companySetting, message);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public Task<IList<EntityDeletedReasonVO>> getEntityDeletedReasons() => new EntityDeletedReasonDAO().GetReasons();

    public async Task<string> PersistEntityDeletedReason(IList<EntityDeletedReasonVO> reasons)
    {
        // A reason whose local and English names are both null, empty or white space is left out.
        // The remaining reasons are saved as one list.
        var named = reasons.Where(o => !string.IsNullOrWhiteSpace(o.LocalName) || !string.IsNullOrWhiteSpace(o.EnglishName)).ToList();
        return await _dao.PersistList(named);
    }

    #region Financial years

    public Task<IList<FinancialYearVO>> GetFinancialYearAll(FinancialYearVO.Kinds kind) => new FinancialYearDAO().GetAll(kind);

    public Task<FinancialYearVO> GetById(Guid id) => _dao.GetBy<FinancialYearVO>(id);

    /// <summary>A new period of the kind that follows the latest one (a year from 1 January when none).</summary>
    public async Task<FinancialYearVO> GetNewFinancialYear(FinancialYearVO.Kinds kind)
    {
        // The first period that GetAll returns for the kind is taken as the last one, and the new
        // period starts the day after its end.
        var last = (await new FinancialYearDAO().GetAll(kind)).FirstOrDefault();
        var start = last == null ? new DateTime(DateTime.Today.Year, 1, 1) : last.FinancialYearEnd.Date.AddDays(1);
        // Example: a start on the first of April gives a quarter or tax period that ends on the
        // last day of June. Any other kind ends on the last day of March a year later.
        var end = kind switch
        {
            FinancialYearVO.Kinds.TaxPeriod or FinancialYearVO.Kinds.Quarter => start.AddMonths(3).AddDays(-1),
            _ => start.AddYears(1).AddDays(-1),
        };
        // The number comes from GetNextUniqueNumber on a blank FinancialYearVO and is cast to
        // short. The code repeats the number.
        short number = (short)(await _dao.GetNextUniqueNumber(new FinancialYearVO()));
        // Only the first period of a kind, proposed when none is stored, starts marked as current.
        return new FinancialYearVO
        {
            Kind = kind,
            Number = number,
            Code = number.ToString(),
            FinancialYearStart = start,
            FinancialYearEnd = end,
            IsCurrent = last == null,
        };
    }

    public async Task<string> Persist(FinancialYearVO financialYear, BranchVO branch)
    {
        // A null branch leaves the branch the period already holds.
        if (branch != null)
            financialYear.Branch = branch;
        // An end on or before the start is refused, so equal dates also fail.
        if (financialYear.FinancialYearEnd <= financialYear.FinancialYearStart)
            throw new BEException("Financial Year End", BEException.MessageNumber.DateLessThan);
        var dao = new FinancialYearDAO();
        if (await dao.IsOverlapping(financialYear))
            throw new BEException($"{financialYear.FinancialYearStart:d} - {financialYear.FinancialYearEnd:d}", BEException.MessageNumber.DateLessThan);
        // An empty code skips the uniqueness check. The period's Id is passed along with the code.
        if (!string.IsNullOrEmpty(financialYear.Code) && await dao.IsCodeExist<FinancialYearVO>(financialYear.Id, financialYear.Code))
            throw new BEException(financialYear.Code, BEException.MessageNumber.CodeExist);
        // Number 0 marks an unnumbered period, which gets the next unique number here.
        if (financialYear.Number == 0)
            financialYear.Number = (short)await dao.GetNextUniqueNumber(financialYear);
        // ClearCurrent runs only after the save returned, and the save's message is the one
        // returned to the caller.
        string message = await dao.PersistAsync(financialYear);
        // Only one period of a kind is the current one.
        if (financialYear.IsCurrent)
            await dao.ClearCurrent(financialYear);
        return message;
    }

    public Task<string> Delete(FinancialYearVO financialYear) => _dao.DeleteAsync(financialYear);

    /// <summary>Drops what the shared session holds, so the next screen reads the stored rows again.</summary>
    public Task SessionClear()
    {
        // RepositoryBase.Session is one shared object, so clearing it affects every DAO that reads
        // through it. The work is synchronous, so a completed task is returned.
        RepositoryBase.Session.Clear();
        return Task.CompletedTask;
    }

    #endregion

    #region Post list and recycle bin

    public Task<IList<UserVO>> GetAllUsersForSearch() => new UserDAO().GetUsersBy(null);

    public Task<IList<CurrencyVO>> GetCurrencies() => _dao.GetAll<CurrencyVO>();

    /// <summary>
    /// Maps the Search onto the DAO filter. The code range becomes the number range, and the chosen
    /// properties and branch are reduced to their Ids, or null when none is chosen. For the recycle
    /// bin (deleted true), IsPosted is forced to null.
    /// </summary>
    private static SettingsDAO.TransactionFilter Filter(Search search, bool deleted) => new()
    {
        From = search.From,
        To = search.To,
        Deleted = deleted,
        IsPosted = deleted ? null : search.IsPosted,
        FromNumber = search.FromCode,
        ToNumber = search.ToCode,
        VoucherKind = search.VoucherKind,
        InvoiceKind = search.InvoiceKind,
        VoucherPropertyId = search.VoucherProperty?.Id,
        InvoicePropertyId = search.InvoiceProperty?.Id,
        BranchId = search.Branch?.Id,
        CurrencyId = search.Currency,
        Note = search.Note,
        UserIds = search.UserIds,
    };

    /// <summary>
    /// The vouchers and invoices of the post list (posted or not, as searched); a search on one
    /// kind of property leaves the other kind out.
    /// </summary>
    public async Task<IList<TransactionVO>> GetTransactionBy(Search search)
    {
        // Example: with an invoice kind set, only invoices are read; with a voucher property set,
        // only vouchers are read. With a filter set on both sides, neither query runs and the list
        // comes back empty.
        var filter = Filter(search, false);
        var list = new List<TransactionVO>();
        if (search.InvoiceProperty == null && search.InvoiceKind == null)
            list.AddRange(await _dao.GetVoucherTransactions(filter));
        if (search.VoucherProperty == null && search.VoucherKind == null)
            list.AddRange(await _dao.GetInvoiceTransactions(filter));
        // The two lists are merged and sorted by ItemDate. OrderBy is a stable sort, so entries of
        // the same date keep vouchers before invoices.
        return list.OrderBy(o => o.ItemDate).ToList();
    }

    /// <summary>The vouchers, invoices, orders and maintenance jobs in the recycle bin.</summary>
    public async Task<IList<TransactionVO>> GetBy(Search search)
    {
        var filter = Filter(search, true);
        var list = new List<TransactionVO>();
        // In the recycle bin, vouchers and invoices are always read. Orders and maintenance jobs
        // are added only when no voucher kind or invoice kind is searched.
        list.AddRange(await _dao.GetVoucherTransactions(filter));
        list.AddRange(await _dao.GetInvoiceTransactions(filter));
        if (search.VoucherKind == null && search.InvoiceKind == null)
        {
            list.AddRange(await _dao.GetOrderTransactions(filter));
            list.AddRange(await _dao.GetMaintenanceTransactions(filter));
        }
        return list.OrderBy(o => o.ItemDate).ToList();
    }

    /// <summary>Restores the voucher from the recycle bin when it is there, and posts it.</summary>
    public async Task<string> VoucherPostById(Guid id)
    {
        // A missing voucher raises FieldIsNull before anything is changed.
        var voucher = await _dao.GetBy<VoucherVO>(id) ?? throw new BEException("Voucher", BEException.MessageNumber.FieldIsNull);
        // The deleted flag is cleared both in storage and on the loaded object, so VoucherPost
        // gets a voucher that is no longer deleted. A restored voucher that is already posted
        // stays restored, and only the message is returned.
        if (voucher.IsDeleted)
        {
            await _dao.SetDeleted<VoucherVO>(id, false);
            voucher.IsDeleted = false;
        }
        if (voucher.IsPost)
            return $"Voucher {voucher.Code} is posted";
        return await new VoucherFDM().VoucherPost(voucher);
    }

    public async Task<string> VoucherUnpostById(Guid id)
    {
        // A voucher that is not posted returns a message, and VoucherFDM is not called.
        var voucher = await _dao.GetBy<VoucherVO>(id) ?? throw new BEException("Voucher", BEException.MessageNumber.FieldIsNull);
        if (!voucher.IsPost)
            return $"Voucher {voucher.Code} is not posted";
        return await new VoucherFDM().VoucherPost(voucher);
    }

    /// <summary>Deletes the voucher for good (from the recycle bin).</summary>
    public async Task<string> VoucherDeleteById(Guid id)
    {
        // The voucher is loaded first, so an unknown id raises FieldIsNull instead of reaching
        // DeleteAsync.
        var voucher = await _dao.GetBy<VoucherVO>(id) ?? throw new BEException("Voucher", BEException.MessageNumber.FieldIsNull);
        return await _dao.DeleteAsync(voucher);
    }

    /// <summary>Restores the order from the recycle bin.</summary>
    public async Task<string> OrderPost(Guid id)
    {
        // The order is not loaded or posted; only its deleted flag is cleared. The returned text
        // is chosen by AppBaseEntity.RightToLeft.
        await _dao.SetDeleted<OrderVO>(id, false);
        return AppBaseEntity.RightToLeft ? "تمت استعادة الطلب" : "The order has been restored";
    }

    public async Task<string> OrderDelete(Guid id)
    {
        var order = await _dao.GetBy<OrderVO>(id) ?? throw new BEException("Order", BEException.MessageNumber.FieldIsNull);
        return await _dao.DeleteAsync(order);
    }

    /// <summary>Restores the maintenance job from the recycle bin.</summary>
    public async Task<string> MaintenancePost(Guid id)
    {
        await _dao.SetDeleted<MaintenanceJobVO>(id, false);
        return AppBaseEntity.RightToLeft ? "تمت استعادة أمر الصيانة" : "The maintenance job has been restored";
    }

    public async Task<string> MaintenanceDelete(Guid id)
    {
        var job = await _dao.GetBy<MaintenanceJobVO>(id) ?? throw new BEException("Maintenance", BEException.MessageNumber.FieldIsNull);
        return await _dao.DeleteAsync(job);
    }

    /// <summary>
    /// Restores the invoice from the recycle bin when it is there, and posts it. With reload the
    /// stored invoice is read and also copied into the given one (so that a caller can settle a
    /// refused post on it and post that again without reload).
    /// </summary>
    public async Task<string> InvoicePost(Guid id, InvoiceVO invoice, bool reload)
    {
        // The invoice is read again when reload is asked, when none is given, or when the given
        // one has another id. Otherwise the caller's own object is posted as it stands.
        var invoiceFDM = new FDM.Store.InvoiceFDM();
        var target = invoice;
        if (reload || invoice == null || invoice.Id != id)
        {
            target = await invoiceFDM.GetInvoiceById(id) ?? throw new BEException("Invoice", BEException.MessageNumber.FieldIsNull);
            // The copy covers every public property that can be read and written and has no index.
            // Property values are assigned as they are, so the caller's object and the read one
            // share the same collections and child objects.
            if (invoice != null && !ReferenceEquals(invoice, target))
                foreach (var property in typeof(InvoiceVO).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                    property.SetValue(invoice, property.GetValue(target));
        }
        // As with vouchers, the deleted flag is cleared in storage and on the object before any
        // posting.
        if (target.IsDeleted)
        {
            await _dao.SetDeleted<InvoiceVO>(target.Id, false);
            target.IsDeleted = false;
        }
        if (target.IsPost)
            return $"Invoice {target.Code} is posted";
        return await invoiceFDM.InvoicePost(target);
    }

    public async Task<string> InvoiceUnpost(Guid id)
    {
        var invoiceFDM = new FDM.Store.InvoiceFDM();
        // Only a posted invoice is passed to InvoiceFDM.InvoiceUnPost. An unposted one returns a
        // message instead.
        var invoice = await invoiceFDM.GetInvoiceById(id) ?? throw new BEException("Invoice", BEException.MessageNumber.FieldIsNull);
        if (!invoice.IsPost)
            return $"Invoice {invoice.Code} is not posted";
        return await invoiceFDM.InvoiceUnPost(invoice);
    }

    public Task<InvoiceVO> GetInvoiceById(Guid id, MaintenanceContractVO maintenanceContract = null, Data.VO.RealEstate.LeaseVO lease = null) =>
        new FDM.Store.InvoiceFDM().GetInvoiceById(id, maintenanceContract, lease);

    /// <summary>Deletes the invoice for good (from the recycle bin).</summary>
    public Task<string> InvoiceDelete(InvoiceVO invoice) => _dao.DeleteAsync(invoice);

    #endregion
}
