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

    public Task<VoucherPropertiesVO> GetVoucherPropertyDefault(VoucherVO.VoucherKinds kind) => new VoucherPropertiesDAO().GetVoucherPropertyDefault(kind);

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

    public Task<FollowupVO> GetFollowupById(Guid id) => _dao.GetBy<FollowupVO>(id);

    /// <summary>A new follow-up from the current user to the user, sent now.</summary>
    public Task<FollowupVO> GetNewVoucherFollowup(UserVO toUser) => Task.FromResult(new FollowupVO
    {
        FromUser = AppBaseEntity.Instance.UserCurrentStatic,
        ToUser = toUser,
        Status = FollowupVO.Statuses.New,
        SendDate = DateTime.Now,
    });
}
