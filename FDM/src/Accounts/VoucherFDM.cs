using Business;
using Data;
using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace FDM.Accounts;

public class VoucherFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public bool? IsPosted { get; set; }
        public string BookNumber { get; set; }
        public string SpecialNumber { get; set; }
        public string Document { get; set; }
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public VoucherVO.VoucherKinds? VoucherKind { get; set; }
        public VoucherVO.VoucherTypes? VoucherType { get; set; }
        public VoucherPropertiesVO VoucherProperty { get; set; }
        public string BeneficiaryName { get; set; }
        public CustomerSupplierVO CustomerSupplier { get; set; }
        public Data.VO.Commons.BranchVO Branch { get; set; }
        public List<Guid> UserIds { get; set; } = new();
    }

    private readonly VoucherDAO _dao = new();

    public Task<IList<VoucherVO>> GetVoucherListBy(Search search) => _dao.GetVoucherListBy(search.From, search.To, search.IsPosted,
        search.Code, search.BookNumber, search.SpecialNumber, search.Document, search.FromCode, search.ToCode, search.VoucherKind,
        search.VoucherType, search.VoucherProperty?.Id, search.CustomerSupplier?.Id, search.BeneficiaryName, search.Branch?.Id, search.UserIds);

    public Task<VoucherVO> GetVoucherById(Guid id) => _dao.getById(id);

    public Task<VoucherVO> GetVoucherBy(Guid id) => _dao.getById(id);

    public Task<VoucherVO> GetVoucherBy(int number, Guid propertyId, bool withDeleted = false) => _dao.GetByNumber(number, propertyId, withDeleted);

    public Task<VoucherVO> GetFirstVoucher(Guid propertyId) => _dao.GetFirst(propertyId);

    public Task<VoucherVO> GetLastVoucher(Guid propertyId) => _dao.GetLast(propertyId);

    public Task<VoucherVO> GetNextVoucher(int number, Guid propertyId) => _dao.GetNext(number, propertyId);

    public Task<VoucherVO> GetPreviousVoucher(int number, Guid propertyId) => _dao.GetPrevious(number, propertyId);

    public Task<VoucherVO> GetOpeningBalance(Guid financialYearId, Data.VO.Commons.BranchVO branch) => _dao.GetOpeningBalance(financialYearId, branch);

    /// <summary>The stored copy of the property.</summary>
    public Task<VoucherPropertiesVO> GetVoucherPropertyBy(VoucherPropertiesVO property) => new VoucherPropertiesDAO().GetBy(property.Id);

    /// <summary>The property the voucher was made with.</summary>
    public async Task<VoucherPropertiesVO> GetVoucherPropertyBy(Guid voucherId) => (await _dao.getById(voucherId))?.VoucherProperty;

    public async Task<IList<VoucherVO.VoucherTypes>> getVoucherTypes(Guid propertyId) =>
        (await new VoucherPropertiesDAO().getVoucherPropertyType(propertyId)).Select(t => t.VoucherType).Distinct().ToList();

    /// <summary>Refuses a voucher type the property does not allow (any type when the property lists none).</summary>
    public void CheckVoucherTypesByProperty(IList<VoucherVO.VoucherTypes> allowed, VoucherVO.VoucherTypes type, string typeDescription)
    {
        if (allowed != null && allowed.Count > 0 && !allowed.Contains(type))
            throw new InvalidOperationException($"{typeDescription ?? type.ToString()} is not allowed by the voucher property");
    }

    /// <summary>A new voucher of the kind, numbered on within its property and filled from the property's defaults.</summary>
    public async Task<VoucherVO> GetNew(VoucherVO.VoucherKinds kind, VoucherPropertiesVO property)
    {
        var voucher = new VoucherVO
        {
            VoucherKind = kind,
            VoucherProperty = property,
            VoucherDate = property?.VoucherDate > DateTime.MinValue ? property.VoucherDate : DateTime.Today,
            Branch = property?.Branch,
            Currency = property?.Currency ?? await new CurrencyDAO().GetCurrencyBy(),
            OppositeAccount = property?.AccountOpposite,
            DiscountAccount = property?.AccountDiscount,
            BookNumber = property?.BookNumber,
        };
        voucher.CurrencyEquivalent = voucher.Currency == null || voucher.Currency.Type == CurrencyVO.Types.Local || voucher.Currency.Price == 0
            ? 1 : voucher.Currency.Price;
        voucher.Number = property == null ? await _dao.GetNextUniqueNumber(voucher) : await _dao.GetNextNumber(property.Id);
        voucher.Code = voucher.Number;
        return voucher;
    }

    /// <summary>True when the voucher's sides must balance: entry-like vouchers without an opposite account.</summary>
    private static bool MustBalance(VoucherVO voucher) => voucher.OppositeAccount == null;

    /// <summary>Drops blank lines and works out the local amounts of the lines at the voucher's rate.</summary>
    private static void Compute(VoucherVO voucher)
    {
        voucher.VoucherItems = voucher.VoucherItems.Where(i => i.Account != null || i.InputDebit != 0 || i.InputCredit != 0).ToList();
        decimal rate = voucher.CurrencyEquivalent == 0 ? 1 : voucher.CurrencyEquivalent;
        foreach (var item in voucher.VoucherItems)
        {
            item.LocalDebit = Math.Round(item.InputDebit * rate, 6);
            item.LocalCredit = Math.Round(item.InputCredit * rate, 6);
        }
        voucher.LocalTotal = MustBalance(voucher)
            ? voucher.VoucherItems.Sum(i => i.LocalDebit)
            : voucher.VoucherItems.Sum(i => i.LocalDebit + i.LocalCredit);
    }

    /// <summary>
    /// Checks the voucher before it is saved, posted or printed: it has a property and a
    /// currency, every line with an amount has an account and only one side, there is at least
    /// one line, and the debit and credit totals of an entry voucher agree.
    /// </summary>
    public Task voucherValidation(VoucherVO voucher)
    {
        if (voucher.VoucherProperty == null)
            throw new BEException("Voucher Property", BEException.MessageNumber.FieldIsRequired);
        if (voucher.Currency == null)
            throw new BEException("Currency", BEException.MessageNumber.FieldIsRequired);
        var lines = voucher.VoucherItems.Where(i => i.Account != null || i.InputDebit != 0 || i.InputCredit != 0).ToList();
        if (lines.Count == 0)
            throw new BEException("Voucher Items", BEException.MessageNumber.EmptyEntity);
        foreach (var line in lines)
        {
            if (line.Account == null)
                throw new BEException($"{line.InputDebit + line.InputCredit}", BEException.MessageNumber.SelectAccount);
            if (line.InputDebit < 0 || line.InputCredit < 0 || line.InputDebit != 0 && line.InputCredit != 0)
                throw new BEException(line.Account.Name, BEException.MessageNumber.InvalidNumber);
            if (line.InputDebit == 0 && line.InputCredit == 0)
                throw new BEException(line.Account.Name, BEException.MessageNumber.MustBeGreaterThanZero);
        }
        if (MustBalance(voucher) && lines.Sum(i => i.InputDebit) != lines.Sum(i => i.InputCredit))
            throw new InvalidOperationException($"Debit {lines.Sum(i => i.InputDebit)} and credit {lines.Sum(i => i.InputCredit)} are not equal");
        return Task.CompletedTask;
    }

    /// <summary>Saves the voucher: a new one gets the next number of its property; a posted one gets its ledger lines again.</summary>
    public async Task<string> Persist(VoucherVO voucher)
    {
        if (voucher.IsLocked && voucher.Id != Guid.Empty)
            throw new InvalidOperationException($"Voucher {voucher.Code} is locked");
        await voucherValidation(voucher);
        Compute(voucher);
        if (voucher.Id == Guid.Empty || voucher.Number == 0)
        {
            voucher.Number = await _dao.GetNextNumber(voucher.VoucherProperty.Id);
            if (voucher.Code == 0 || await _dao.GetByNumber(voucher.Code, voucher.VoucherProperty.Id, true) != null)
                voucher.Code = voucher.Number;
            if (voucher.VoucherProperty.IsPost)
                voucher.IsPost = true;
        }
        voucher.UserEdited = AppBaseEntity.Instance.UserCurrentStatic;
        voucher.InvoiceVouchers = voucher.InvoiceVouchers.Where(i => i.Invoice != null && (i.AmountPaid != 0 || i.Id != Guid.Empty)).ToList();
        foreach (var payment in voucher.InvoiceVouchers)
            payment.Voucher = voucher;
        foreach (var cheque in voucher.VoucherCheques)
            cheque.VoucherMain = voucher;
        foreach (var followup in voucher.VoucherFollowups)
            followup.Voucher = voucher;
        var oldLines = voucher.Id == Guid.Empty ? new List<TeacherVO>() : await _dao.GetTeachers(voucher.Id);
        await SetLedger(voucher, voucher.IsPost);
        return await _dao.PersistWithLedger(voucher, oldLines);
    }

    public Task<string> Persist(FollowupVO followup) => _dao.PersistAsync(followup);

    /// <summary>Saves a cheque whose status or classification changed.</summary>
    public Task<string> Persist(VoucherChequeVO cheque, VoucherVO voucher) =>
        voucher == null ? _dao.PersistAsync(cheque) : _dao.PersistList(new List<Data.EntityBase> { cheque, voucher });

    /// <summary>Posts an unposted voucher to the ledger, or takes a posted one off it.</summary>
    public async Task<string> VoucherPost(VoucherVO voucher)
    {
        if (voucher.Id == Guid.Empty)
            throw new InvalidOperationException("Save the voucher before posting it");
        if (voucher.IsLocked)
            throw new InvalidOperationException($"Voucher {voucher.Code} is locked");
        if (!voucher.IsPost)
        {
            await voucherValidation(voucher);
            Compute(voucher);
        }
        voucher.IsPost = !voucher.IsPost;
        var oldLines = await _dao.GetTeachers(voucher.Id);
        await SetLedger(voucher, voucher.IsPost);
        await _dao.PersistWithLedger(voucher, oldLines);
        return voucher.IsPost ? $"Voucher {voucher.Code} has been posted" : $"Voucher {voucher.Code} has been unposted";
    }

    /// <summary>
    /// Gives every line its ledger lines when posted (none otherwise). A line posts its debit and
    /// credit to its account; with an opposite account (receipt and payment vouchers) the opposite
    /// account takes the other side of each line.
    /// </summary>
    private async Task SetLedger(VoucherVO voucher, bool posted)
    {
        var main = await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Main);
        decimal mainRate = main == null || main.Type == CurrencyVO.Types.Local || main.Price == 0 ? 1 : main.Price;
        foreach (var item in voucher.VoucherItems)
        {
            item.TeacherDebit = null;
            item.TeacherCredit = null;
            if (!posted)
                continue;
            if (item.LocalDebit != 0)
                item.TeacherDebit = Line(voucher, item, item.Account, item.LocalDebit, 0, mainRate);
            if (item.LocalCredit != 0)
                item.TeacherCredit = Line(voucher, item, item.Account, 0, item.LocalCredit, mainRate);
            if (voucher.OppositeAccount != null)
            {
                if (item.LocalDebit != 0)
                    item.TeacherCredit = Line(voucher, item, voucher.OppositeAccount, 0, item.LocalDebit, mainRate);
                else if (item.LocalCredit != 0)
                    item.TeacherDebit = Line(voucher, item, voucher.OppositeAccount, item.LocalCredit, 0, mainRate);
            }
        }
    }

    private static TeacherVO Line(VoucherVO voucher, VoucherItemVO item, AccountVO account, decimal debit, decimal credit, decimal mainRate)
    {
        bool own = account == item.Account;
        var customer = own ? item.CustomerSupplier : null;
        return new TeacherVO
        {
            Code = voucher.Code.ToString(),
            Account = account,
            Customer = customer?.Kind == CustomerSupplierVO.Kinds.Supplier ? null : customer,
            Supplier = customer?.Kind == CustomerSupplierVO.Kinds.Supplier ? customer : null,
            CostCenter = own ? item.CostCenter : null,
            Project = own ? item.Project : null,
            Branch = voucher.Branch,
            Representative = voucher.Representative,
            Voucher = voucher,
            MovementType = voucher.VoucherKind switch
            {
                VoucherVO.VoucherKinds.Receipt => MovementTypes.Receipt,
                VoucherVO.VoucherKinds.Payment => MovementTypes.Payment,
                VoucherVO.VoucherKinds.OpeningBalance => MovementTypes.Opening,
                VoucherVO.VoucherKinds.YearClosingVoucher => MovementTypes.Closing,
                VoucherVO.VoucherKinds.ConversionVoucher => MovementTypes.ConversionVoucher,
                _ => MovementTypes.EntryVoucher,
            },
            MovementNumber = voucher.Number,
            MovementCode = voucher.Code.ToString(),
            MovementProperty = voucher.VoucherProperty?.Name,
            MovementDate = voucher.VoucherDate,
            BookNumber = voucher.BookNumber,
            SpecialNumber = voucher.SpecialNumber,
            Document = voucher.Document,
            Reference = item.Reference,
            Note = string.IsNullOrEmpty(item.Note) ? voucher.Note : item.Note,
            LocalDebit = debit,
            LocalCredit = credit,
            MainDebit = Math.Round(debit / mainRate, 6),
            MainCredit = Math.Round(credit / mainRate, 6),
        };
    }

    /// <summary>Takes the voucher off the ledger and marks it deleted.</summary>
    public async Task<string> RemoveToRecycle(VoucherVO voucher)
    {
        if (voucher.Id == Guid.Empty)
            throw new BEException("", BEException.MessageNumber.EmptyEntity);
        if (voucher.IsLocked)
            throw new InvalidOperationException($"Voucher {voucher.Code} is locked");
        if (await _dao.HasInvoiceVouchers(voucher.Id))
            throw new InvalidOperationException($"Voucher {voucher.Code} pays invoices and can not be deleted");
        var oldLines = await _dao.GetTeachers(voucher.Id);
        await SetLedger(voucher, false);
        voucher.IsPost = false;
        voucher.IsDeleted = true;
        voucher.IsOnHold = false;
        voucher.UserHolding = null;
        voucher.UserEdited = AppBaseEntity.Instance.UserCurrentStatic;
        await _dao.PersistWithLedger(voucher, oldLines);
        return $"Voucher {voucher.Code} has been deleted";
    }

    /// <summary>Locks the voucher against changes.</summary>
    public async Task<bool> Lock(VoucherVO voucher)
    {
        if (voucher.Id == Guid.Empty)
            return false;
        await _dao.UpdateAsync(voucher, nameof(VoucherVO.IsLocked), true);
        return true;
    }

    /// <summary>Marks the voucher as held by the current user while it is open for editing.</summary>
    public async Task<string> SetObjectOnHold(VoucherVO voucher)
    {
        var user = AppBaseEntity.Instance.UserCurrentStatic;
        await _dao.UpdateAsync(voucher, nameof(VoucherVO.UserHolding), user);
        await _dao.UpdateAsync(voucher, nameof(VoucherVO.IsOnHold), true);
        return $"Voucher {voucher.Code} is on hold by {user?.Name}";
    }

    /// <summary>Releases the voucher held by the current user.</summary>
    public async Task SetObjectRelease(VoucherVO voucher)
    {
        if (voucher == null || voucher.Id == Guid.Empty || !voucher.IsOnHold)
            return;
        var user = AppBaseEntity.Instance.UserCurrentStatic;
        if (voucher.UserHolding != null && user != null && voucher.UserHolding.Id != user.Id)
            return;
        await _dao.UpdateAsync(voucher, nameof(VoucherVO.IsOnHold), false);
        await _dao.UpdateAsync(voucher, nameof(VoucherVO.UserHolding), null);
    }

    /// <summary>True when the voucher was made from or pays another record (invoice, lease, installment, enrollment).</summary>
    public async Task<bool> HasRelationship(Guid id)
    {
        if (id == Guid.Empty)
            return false;
        var voucher = await _dao.getById(id);
        return voucher != null && (voucher.Lease != null || voucher.Installment != null || voucher.EnrollmentManagement != null
            || await _dao.HasInvoiceVouchers(id));
    }

    public Task<AccountVO> GetAccountByCode(string code, AccountVO.NodeTypes? type = null) => new AccountDAO().GetAccountByCode(code, type);

    public Task<AccountVO> GetAccountByName(string name, AccountVO.NodeTypes? type = null) => new AccountDAO().GetAccountByName(name, type);

    public Task<AccountVO> GetAccountByDefaultTypes(AccountDefaultVO.DefaultAccountsTypes type) => new AccountDAO().GetAccountByDefaultType(type);

    public Task<IList<AccountVO>> GetAllAccounts() => new AccountDAO().GetAccountListBy("");

    public Task<IList<CostCenterVO>> GetCostCenterAll() => new CostCenterDAO().GetBy("", CostCenterVO.ObjectKinds.General);

    public Task<IList<BankVO>> GetBankAll() => new BankDAO().GetBanks("");

    public Task<VoucherChequeVO> GetChequeById(Guid id) => _dao.GetBy<VoucherChequeVO>(id);

    public Task<IList<VoucherChequeVO>> GetChequeListBy(DateTime from, DateTime to, VoucherChequeVO.ChequeStatuses? status, string text) =>
        new VoucherChequeDAO().GetChequeListBy(from, to, status, text);

    public Task<FollowupVO> GetFollowupById(Guid id) => _dao.GetBy<FollowupVO>(id);

    /// <summary>A new follow-up from the current user to the user, sent now.</summary>
    public Task<FollowupVO> GetNewVoucherFollowup(UserVO toUser) => Task.FromResult(new FollowupVO
    {
        FromUser = AppBaseEntity.Instance.UserCurrentStatic,
        ToUser = toUser,
        Status = FollowupVO.Statuses.New,
        SendDate = DateTime.Now,
    });

    public Task<IList<Data.VO.Settings.FinancialYearVO>> GetFinancialYearAll() => _dao.GetAll<Data.VO.Settings.FinancialYearVO>();

    public Task<IList<Data.VO.Commons.TemplateVO>> GetTemplateBy(Data.VO.Commons.TemplateVO.Kinds kind) => _dao.GetTemplates(kind);

    /// <summary>The vouchers of the period per kind (count and local total), as the first item.</summary>
    public async Task<System.Collections.ArrayList> GetVouchersDashboardDataBy(DateTime from, DateTime to) =>
        new() { await _dao.GetTotalsByKind(from, to) };

    /// <summary>
    /// What the voucher screens load first: the cost centers of the object kind, the currencies,
    /// the voucher property (the given one, the voucher's, or the default of the kind) and the projects.
    /// </summary>
    public async Task<System.Collections.ArrayList> GetObjectList(VoucherPropertiesVO property, VoucherVO.VoucherKinds kind, Guid voucherId,
        CostCenterVO.ObjectKinds costCenterKind = CostCenterVO.ObjectKinds.CostCenter)
    {
        if (property == null && voucherId != Guid.Empty)
            property = (await _dao.getById(voucherId))?.VoucherProperty;
        property ??= await new VoucherPropertiesDAO().GetVoucherPropertyDefault(kind);
        return new System.Collections.ArrayList
        {
            await new CostCenterDAO().GetBy("", costCenterKind),
            await new CurrencyDAO().GetCurrencies(),
            property,
            await _dao.GetProjects(),
        };
    }

    /// <summary>The maintenance job the voucher was made for (null for a new voucher or one made for none), for its print.</summary>
    public async Task<Data.VO.Maintenance.MaintenanceJobVO> GetMaintenanceJob(VoucherVO voucher) =>
        voucher.Id == Guid.Empty ? null : await _dao.GetMaintenanceJobOfVoucher(voucher.Id);

    public Task<IList<Data.VO.Store.InvoiceVoucherVO>> GetInvoiceVouchersBy(Guid invoiceId) => _dao.GetInvoiceVouchersOfInvoice(invoiceId);

    /// <summary>
    /// The invoice payments of the voucher: the preset rows when given; else the payments the
    /// voucher holds and, for each invoice of the customer or supplier (or of the account, or the
    /// one invoice) still owing, a new row to pay it. A receipt pays sales invoices, a payment
    /// purchase invoices.
    /// </summary>
    public async Task<IList<Data.VO.Store.InvoiceVoucherVO>> GetInvoiceVouchersBy(Guid voucherId, AccountVO account, CustomerSupplierVO customerSupplier,
        VoucherVO.VoucherKinds kind, Data.VO.Store.InvoiceVO invoice, IList<Data.VO.Store.InvoiceVoucherVO> preset, Data.VO.Commons.BranchVO branch)
    {
        if (preset != null && preset.Count > 0)
            return preset;
        var rows = voucherId == Guid.Empty ? new List<Data.VO.Store.InvoiceVoucherVO>() : (await _dao.GetInvoiceVouchersOfVoucher(voucherId)).ToList();
        var invoices = invoice != null ? new List<Data.VO.Store.InvoiceVO> { invoice }
            : customerSupplier == null && account == null ? new List<Data.VO.Store.InvoiceVO>()
            : await _dao.GetInvoicesToPay(kind == VoucherVO.VoucherKinds.Payment ? Data.VO.Store.InvoiceVO.Kinds.Purchases : Data.VO.Store.InvoiceVO.Kinds.Sales,
                customerSupplier?.Id, customerSupplier == null ? account?.Id : null, branch?.Id);
        var paid = await _dao.GetPaidByOthers(invoices.Select(i => i.Id).ToList(), voucherId);
        foreach (var open in invoices.Where(i => rows.All(r => r.Invoice?.Id != i.Id)))
        {
            decimal previous = paid.TryGetValue(open.Id, out var p) ? p : 0;
            decimal left = open.InvoiceTotalNet - open.ReturnTotalNet - previous;
            if (left > 0)
                rows.Add(new Data.VO.Store.InvoiceVoucherVO { Invoice = open, AmountPrevious = previous, AmountLeft = left });
        }
        return rows;
    }

    /// <summary>Works out what other vouchers paid before on each invoice the voucher pays, and what is left after this payment.</summary>
    public async Task getAmountPaid_ReturnTotalNetBy(VoucherVO voucher)
    {
        if (voucher.InvoiceVouchers == null || voucher.InvoiceVouchers.Count == 0)
            return;
        var rows = voucher.InvoiceVouchers.Where(r => r.Invoice != null).ToList();
        var paid = await _dao.GetPaidByOthers(rows.Select(r => r.Invoice.Id).Distinct().ToList(), voucher.Id);
        foreach (var row in rows)
        {
            row.AmountPrevious = paid.TryGetValue(row.Invoice.Id, out var p) ? p : 0;
            row.AmountLeft = row.Invoice.InvoiceTotalNet - row.Invoice.ReturnTotalNet - row.AmountPrevious - row.AmountPaid;
        }
    }

    /// <summary>The payment of the invoice spread over its lines in proportion to their totals (the stored split when there is one).</summary>
    public Task<IList<Data.VO.Store.InvoiceItemVoucherVO>> GetInvoiceItemVouchers(Data.VO.Store.InvoiceVO invoice, Data.VO.Store.InvoiceVoucherVO row)
    {
        if (row.InvoiceItemVouchers != null && row.InvoiceItemVouchers.Count > 0)
            return Task.FromResult(row.InvoiceItemVouchers);
        decimal total = invoice.InvoiceItems.Sum(i => i.TotalNet);
        IList<Data.VO.Store.InvoiceItemVoucherVO> list = invoice.InvoiceItems.Select(item =>
        {
            decimal share = total == 0 ? 0 : Math.Round(row.AmountPaid * item.TotalNet / total, 6);
            return new Data.VO.Store.InvoiceItemVoucherVO { InvoiceVoucher = row, InvoiceItem = item, AmountPaid = share, AmountLeft = item.TotalNet - share };
        }).ToList();
        return Task.FromResult(list);
    }

    /// <summary>Deletes a stored invoice payment of a voucher.</summary>
    public async Task<string> DeleteInvoiceVoucher(Data.VO.Store.InvoiceVoucherVO invoiceVoucher)
    {
        if (invoiceVoucher.Id == Guid.Empty)
            return "";
        if (invoiceVoucher.Voucher?.IsLocked == true)
            throw new InvalidOperationException($"Voucher {invoiceVoucher.Voucher.Code} is locked");
        invoiceVoucher.Voucher?.InvoiceVouchers.Remove(invoiceVoucher);
        return await _dao.DeleteAsync(invoiceVoucher);
    }

    public Task<string> GenerateVoucherRowNoteForInvoicePayment(Data.VO.Store.InvoiceVoucherVO invoiceVoucher) =>
        GenerateVoucherRowNoteForInvoicePayment(new List<Data.VO.Store.InvoiceVoucherVO> { invoiceVoucher });

    /// <summary>The line note naming the invoices paid and the amounts.</summary>
    public Task<string> GenerateVoucherRowNoteForInvoicePayment(List<Data.VO.Store.InvoiceVoucherVO> invoiceVouchers) =>
        Task.FromResult((AppBaseEntity.RightToLeft ? "سداد فواتير: " : "Payment of invoices: ")
            + string.Join(", ", invoiceVouchers.Where(i => i.Invoice != null).Select(i => $"{i.Invoice.Code} ({i.AmountPaid:0.##})")));

    public Task<IList<Data.VO.Commons.BranchVO>> GetSubBranch() => new Data.DAO.Commons.BranchDAO().GetSubBranch();

    public Task<bool> GetUserFormTabStatus(string formId, Guid userId, string tabId) => new AccountDAO().GetUserFormTabStatus(formId, userId, tabId);

    /// <summary>
    /// Adds a line to the voucher for each row of the sheet: columns AccountCode (the account's
    /// number or code), Debit, Credit, Note, Reference and CostCenter (a cost center code), the
    /// last three optional. A row whose account is not found, or that has no amount, goes to the
    /// failed rows with the reason.
    /// </summary>
    public async Task ImportEntryVoucher(System.Data.DataTable table, VoucherVO voucher, Data.CommonMethods.ExcelRecordMessages messages)
    {
        var accounts = new AccountDAO();
        var costCenters = (await new CostCenterDAO().GetBy("", CostCenterVO.ObjectKinds.General)).ToDictionary(c => c.Code ?? "", c => c);
        voucher.VoucherItems = voucher.VoucherItems.Where(i => i.Account != null || i.InputDebit != 0 || i.InputCredit != 0).ToList();
        foreach (System.Data.DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            string code = Cell(row, "AccountCode");
            var account = code == "" ? null : await accounts.GetAccountByCode(code);
            decimal debit = Amount(row, "Debit"), credit = Amount(row, "Credit");
            string failure = account == null ? $"Account {code} is not found"
                : debit < 0 || credit < 0 || debit == 0 && credit == 0 ? "Debit or Credit must be greater than zero" : null;
            if (failure != null)
            {
                Fail(messages, row, failure);
                continue;
            }
            voucher.VoucherItems.Add(new VoucherItemVO
            {
                Account = account,
                InputDebit = debit,
                InputCredit = credit,
                Note = Cell(row, "Note"),
                Reference = Cell(row, "Reference"),
                CostCenter = costCenters.TryGetValue(Cell(row, "CostCenter"), out var costCenter) && Cell(row, "CostCenter") != "" ? costCenter : null,
            });
        }
        messages.ExcelObj = voucher;
        messages.List = voucher.VoucherItems;
    }

    /// <summary>Adds the sheet's rows to the voucher as lines (as ImportEntryVoucher does) and saves it.</summary>
    public async Task<string> ImportVoucher(System.Data.DataTable table, VoucherVO voucher, Data.CommonMethods.ExcelRecordMessages messages)
    {
        await ImportEntryVoucher(table, voucher, messages);
        if (voucher.VoucherItems.Count == 0)
            return "0 records";
        await Persist(voucher);
        return $"{voucher.VoucherItems.Count} records";
    }

    /// <summary>
    /// Updates the cheques named by the sheet's rows: columns ChequeNumber, Bank (the bank's code,
    /// needed when two banks share the number), Status (a ChequeStatuses name) and Note, the last
    /// two optional. A row whose cheque is not found (or not found once) or whose status is not
    /// known goes to the failed rows with the reason.
    /// </summary>
    public async Task<string> ImportCheque(System.Data.DataTable table, Data.CommonMethods.ExcelRecordMessages messages)
    {
        var dao = new VoucherChequeDAO();
        var updated = new List<VoucherChequeVO>();
        foreach (System.Data.DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            string bank = Cell(row, "Bank"), status = Cell(row, "Status");
            var cheques = int.TryParse(Cell(row, "ChequeNumber"), out int number) ? await dao.GetChequesByNumber(number) : new List<VoucherChequeVO>();
            if (bank != "")
                cheques = cheques.Where(c => c.Bank != null && c.Bank.Code == bank).ToList();
            VoucherChequeVO.ChequeStatuses newStatus = default;
            string failure = cheques.Count == 0 ? $"Cheque {Cell(row, "ChequeNumber")} is not found"
                : cheques.Count > 1 ? $"Cheque {number} is found more than once, give its bank"
                : status != "" && !Enum.TryParse(status, true, out newStatus) ? $"Status {status} is not known" : null;
            if (failure != null)
            {
                Fail(messages, row, failure);
                continue;
            }
            var cheque = cheques[0];
            if (status != "")
                cheque.chequeStatus = newStatus;
            if (Cell(row, "Note") != "")
                cheque.Note = Cell(row, "Note");
            updated.Add(cheque);
        }
        messages.List = updated;
        if (updated.Count == 0)
            return "0 records";
        await _dao.PersistList(updated);
        return $"{updated.Count} records";
    }

    private static string Cell(System.Data.DataRow row, string column) =>
        row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]).Trim() : "";

    private static decimal Amount(System.Data.DataRow row, string column) =>
        decimal.TryParse(Cell(row, column), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var value) ? value : 0;

    private static void Fail(Data.CommonMethods.ExcelRecordMessages messages, System.Data.DataRow row, string reason)
    {
        if (messages.UnProcessRecords == null)
            return;
        var failed = messages.UnProcessRecords.NewRow();
        foreach (System.Data.DataColumn column in row.Table.Columns)
            if (messages.UnProcessRecords.Columns.Contains(column.ColumnName))
                failed[column.ColumnName] = row[column];
        if (messages.UnProcessRecords.Columns.Contains("Failure Reason"))
            failed["Failure Reason"] = reason;
        messages.UnProcessRecords.Rows.Add(failed);
    }

    /// <summary>
    /// The receipts paid on leases, by date. The lease search's code (lease code, tenant or voucher number), number
    /// range, kind, status, building, unit, unit type, cost center and branch narrow them; its date range applies to
    /// the lease's start, the lease's end or the voucher's date, as its LeaseDateSearch says.
    /// </summary>
    public Task<IList<VoucherVO>> GetLeaseVouvherReportBy(FDM.RealEstate.LeaseFDM.Search search)
    {
        string code = search.Code ?? "";
        int voucherCode = int.TryParse(code, out int number) ? number : -1;
        DateTime from = search.From.Date, to = search.To.Date.AddDays(1);
        int fromCode = search.FromCode, toCode = search.ToCode;
        bool anyKind = search.Kind == null, anyStatus = search.Status == null;
        var kind = search.Kind ?? default;
        var status = search.Status ?? default;
        Guid parentId = search.ParentId, unitId = search.RealEstateUnit?.Id ?? Guid.Empty, typeId = search.UnitTypeId,
            costCenter = search.CostCenter?.Id ?? Guid.Empty, branch = search.Branch?.Id ?? Guid.Empty;
        System.Linq.Expressions.Expression<Func<VoucherVO, bool>> dates =
            search.LeaseDateSearch == Data.VO.RealEstate.LeaseVO.LeaseDateSearch.StartDate ? o => o.Lease.StartDate >= from && o.Lease.StartDate < to
            : search.LeaseDateSearch == Data.VO.RealEstate.LeaseVO.LeaseDateSearch.EndDate ? o => o.Lease.EndDate >= from && o.Lease.EndDate < to
            : o => o.VoucherDate >= from && o.VoucherDate < to;
        var conditions = new List<System.Linq.Expressions.Expression<Func<VoucherVO, bool>>>
        {
            o => o.Lease != null && !o.IsDeleted && o.VoucherKind == VoucherVO.VoucherKinds.Receipt,
            dates,
            o => (fromCode == 0 || o.Lease.Number >= fromCode) && (toCode == 0 || o.Lease.Number <= toCode),
            o => (anyKind || o.Lease.Kind == kind) && (anyStatus || o.Lease.Status == status),
        };
        if (code != "")
            conditions.Add(o => o.Code == voucherCode || o.Lease.Code.Contains(code) || o.Lease.Tenant.LocalName.Contains(code) || o.Lease.Tenant.EnglishName.Contains(code));
        if (parentId != Guid.Empty)
            conditions.Add(o => o.Lease.RealEstateUnit.RealEstate.Id == parentId || o.Lease.RealEstateUnit.RealEstate.Parent.Id == parentId);
        if (unitId != Guid.Empty)
            conditions.Add(o => o.Lease.RealEstateUnit.Id == unitId);
        if (typeId != Guid.Empty)
            conditions.Add(o => o.Lease.RealEstateUnit.UnitType.Id == typeId);
        if (costCenter != Guid.Empty)
            conditions.Add(o => o.Lease.RealEstateUnit.CostCenter.Id == costCenter);
        if (branch != Guid.Empty)
            conditions.Add(o => o.Branch.Id == branch);
        return new Data.DAO.RealEstate.NumberedRepository().GetListBy(conditions, o => o.VoucherDate);
    }
}
