using System.Data;
using Business;
using Business.Store;
using Data;
using Data.DAO.Accounts;
using Data.DAO.RealEstate;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.UserAccess;
using FDM.Accounts;

namespace FDM.RealEstate;

public class LeaseFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; } = "";
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public LeaseVO.Kinds? Kind { get; set; }
        public LeaseVO.Statuses? Status { get; set; }
        public BranchVO Branch { get; set; }
        public CostCenterVO CostCenter { get; set; }
        public LeaseVO.DateSearch DateSearch { get; set; }
        public LeaseVO.LeaseDateSearch LeaseDateSearch { get; set; }
        public Guid ParentId { get; set; }
        public List<Guid> RealEstateIds { get; set; } = new();
        public RealEstateUnitVO RealEstateUnit { get; set; }
        public Guid UnitTypeId { get; set; }
        public bool CashTotal { get; set; }
        public bool ChequeTotal { get; set; }
    }

    private readonly LeaseDAO _dao = new();

    #region Look-ups

    public Task<LeaseVO> GetLeaseBy(Guid id) => _dao.GetBy<LeaseVO>(id);

    public Task<LeaseVO> GetFirstLease() => _dao.GetFirst<LeaseVO>();

    public Task<LeaseVO> GetLastLease() => _dao.GetLast<LeaseVO>();

    public Task<LeaseVO> GetLeaseByNumber(int number) => _dao.GetByNumber<LeaseVO>(number);

    public Task<RealEstateSettingVO> GetRealEstateSetting() => _dao.GetRealEstateSetting();

    /// <summary>The receipt voucher property of the real estate settings, else the default receipt property.</summary>
    public async Task<VoucherPropertiesVO> GetVoucherProperty() =>
        (await GetRealEstateSetting())?.VoucherProperty ?? await GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Receipt);

    /// <summary>The order property of the kind and type; with useDefault, else the first of the kind.</summary>
    public async Task<OrderPropertiesVO> GetOrderProperty(OrderVO.Kinds kind, OrderVO.OrderTypes orderType, bool useDefault) =>
        await GetOrderProperty(kind, orderType)
        ?? (useDefault ? await _dao.GetFirstBy<OrderPropertiesVO>(o => o.OrderKind == kind) : null);

    public Task<StoreVO> GetmainStore() => _dao.GetMainStore();

    public Task<List<UserFormTabVO>> GetUserFormTab(string formName, Guid userId) => _dao.GetHiddenFormTabs(formName, userId);

    /// <summary>The current user's rights on the menu entry of the form; null when it has none.</summary>
    public Task<UserMenuVO> GetCurrentUserMenuFor(string formName)
    {
        Guid userId = AppBaseEntity.Instance.UserCurrentStatic?.Id ?? Guid.Empty;
        return _dao.GetFirstBy<UserMenuVO>(o => o.User.Id == userId && o.Menu.FormID == formName);
    }

    /// <summary>The current user's rights on the fields of the form.</summary>
    public Task<IList<UserMenuFieldVO>> GetCurrentUserMenuFieldAccess(string formName)
    {
        Guid userId = AppBaseEntity.Instance.UserCurrentStatic?.Id ?? Guid.Empty;
        return _dao.GetListBy<UserMenuFieldVO, string>(o => o.User.Id == userId && o.MenuField.FormId == formName, o => o.MenuField.Field);
    }

    public Task<RealEstateUnitVO> GetRealEstateUnit(Guid id) => _dao.GetBy<RealEstateUnitVO>(id);

    /// <summary>The buildings whose code or name holds the text.</summary>
    public Task<IList<RealEstateVO>> GetAllRealEstate(string text)
    {
        text ??= "";
        return _dao.GetListBy<RealEstateVO, int>(o => text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text), o => o.Number);
    }

    /// <summary>The units ready to lease in the chosen buildings, of the chosen type.</summary>
    public Task<IList<RealEstateUnitVO>> GetAvailableRealEstateUnits(Search search)
    {
        var ids = search.RealEstateIds?.Where(o => o != Guid.Empty).ToList() ?? new List<Guid>();
        bool anyBuilding = ids.Count == 0;
        Guid parentId = search.ParentId, typeId = search.UnitTypeId;
        string text = search.Code ?? "";
        var conditions = new List<System.Linq.Expressions.Expression<Func<RealEstateUnitVO, bool>>>
        {
            o => o.Status == RealEstateUnitVO.Statuses.Ready,
            o => typeId == Guid.Empty || o.UnitType.Id == typeId,
            o => text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text),
        };
        if (!anyBuilding)
            conditions.Add(o => ids.Contains(o.RealEstate.Id));
        else if (parentId != Guid.Empty)
            conditions.Add(o => o.RealEstate.Id == parentId || o.RealEstate.Parent.Id == parentId);
        return _dao.GetListBy(conditions, o => o.Number);
    }

    public Task<IList<TemplateVO>> GetTemplateBy(TemplateVO.Kinds kind) => _dao.GetListBy<TemplateVO, int>(o => o.Kind == kind, o => o.Number);

    public Task<Guid> GetVoucherIdByCode(int code, Guid propertyId) => _dao.GetVoucherIdByCode(code, propertyId);

    /// <summary>Rows of lease id and ten payment figures (see LeaseDAO) for the leases.</summary>
    public Task<IList<object[]>> getLeasePayment(List<Guid> ids) => _dao.GetLeasePayments(ids);

    /// <summary>The leases of the list's filter.</summary>
    public Task<IList<LeaseVO>> GetMainLeaseReportBy(Search search) => _dao.GetListBy(Filter(search, Guid.Empty), o => o.Number);

    /// <summary>The lease again as the list's filter shows it (null when it no longer meets it).</summary>
    public async Task<LeaseVO> GetLeaseReportBy(Search search, Guid leaseId) =>
        (await _dao.GetListBy(Filter(search, leaseId), o => o.Number)).FirstOrDefault();

    private static List<System.Linq.Expressions.Expression<Func<LeaseVO, bool>>> Filter(Search s, Guid leaseId)
    {
        string code = s.Code ?? "";
        DateTime from = s.From.Date, to = s.To.Date.AddDays(1);
        var dateSearch = s.DateSearch;
        int fromCode = s.FromCode, toCode = s.ToCode;
        bool anyKind = s.Kind == null, anyStatus = s.Status == null;
        var kind = s.Kind ?? default;
        var status = s.Status ?? default;
        var ids = s.RealEstateIds?.Where(o => o != Guid.Empty).ToList() ?? new List<Guid>();
        bool anyBuilding = ids.Count == 0;
        Guid parentId = s.ParentId, unitId = s.RealEstateUnit?.Id ?? Guid.Empty, typeId = s.UnitTypeId,
            costCenter = s.CostCenter?.Id ?? Guid.Empty;
        // A condition on a reference's columns joins its table, so each one is added only when it filters.
        var conditions = new List<System.Linq.Expressions.Expression<Func<LeaseVO, bool>>>
        {
            dateSearch == LeaseVO.DateSearch.Started ? o => o.StartDate >= from && o.StartDate < to
                : dateSearch == LeaseVO.DateSearch.Ended ? o => o.EndDate >= from && o.EndDate < to
                : o => o.ContractDate >= from && o.ContractDate < to,
            o => (fromCode == 0 || o.Number >= fromCode) && (toCode == 0 || o.Number <= toCode),
            o => (anyKind || o.Kind == kind) && (anyStatus || o.Status == status),
        };
        if (leaseId != Guid.Empty)
            conditions.Add(o => o.Id == leaseId);
        if (code != "")
            conditions.Add(o => o.Code.Contains(code) || o.Tenant.LocalName.Contains(code) || o.Tenant.EnglishName.Contains(code) || o.Note.Contains(code));
        if (!anyBuilding)
            conditions.Add(o => ids.Contains(o.RealEstateUnit.RealEstate.Id));
        else if (parentId != Guid.Empty)
            conditions.Add(o => o.RealEstateUnit.RealEstate.Id == parentId || o.RealEstateUnit.RealEstate.Parent.Id == parentId);
        if (unitId != Guid.Empty)
            conditions.Add(o => o.RealEstateUnit.Id == unitId);
        if (typeId != Guid.Empty)
            conditions.Add(o => o.RealEstateUnit.UnitType.Id == typeId);
        if (costCenter != Guid.Empty)
            conditions.Add(o => o.RealEstateUnit.CostCenter.Id == costCenter);
        return conditions;
    }

    #endregion

    #region Dashboard

    /// <summary>The leases of the range counted per month and kind.</summary>
    public async Task<IList<LeaseReportVO>> GetChartLeasesData(Search search)
    {
        var leases = await GetMainLeaseReportBy(search);
        return leases.GroupBy(o => new { Month = o.ContractDate.ToString("yyyy-MM"), Kind = o.KindDescription })
            .OrderBy(g => g.Key.Month)
            .Select(g => new LeaseReportVO { Month = g.Key.Month, Kind = g.Key.Kind, Count = g.Count(), LeaseTotalIncludingTax = g.Sum(o => o.FinalTotalIncludingTax) })
            .ToList();
    }

    /// <summary>The lease totals of the range per month: due, collected (cash and collected cheques), not collected and returned cheques.</summary>
    public async Task<IList<LeaseReportVO>> GetChartLeasesCollectionData(Search search)
    {
        var leases = await GetMainLeaseReportBy(search);
        // A payment row is the lease id, then the counts and totals of cash, other vouchers, returned, pending and collected cheques.
        var payments = (await getLeasePayment(leases.Select(o => o.Id).ToList())).ToDictionary(o => (Guid)o[0]);
        decimal collected(LeaseVO lease) => payments.TryGetValue(lease.Id, out var row) ? Convert.ToDecimal(row[2]) + Convert.ToDecimal(row[10]) : 0;
        decimal returned(LeaseVO lease) => payments.TryGetValue(lease.Id, out var row) ? Convert.ToDecimal(row[6]) : 0;
        return leases.GroupBy(o => o.ContractDate.ToString("yyyy-MM"))
            .OrderBy(g => g.Key)
            .Select(g => new LeaseReportVO
            {
                Month = g.Key,
                Kind = "",
                Count = g.Count(),
                LeaseTotalIncludingTax = g.Sum(o => o.FinalTotalIncludingTax),
                CollectedTotal = g.Sum(collected),
                UnCollectedTotal = g.Sum(o => o.FinalTotalIncludingTax - collected(o)),
                ReturnedChequeAmount = g.Sum(returned),
            })
            .ToList();
    }

    /// <summary>The units of the chosen buildings counted per status (the count in Number).</summary>
    public async Task<IList<RealEstateUnitVO>> GetChartLeasesStatusData(Search search) =>
        CountByStatus(await UnitsOf(search, null));

    /// <summary>The units whose lease has ended or ends within the range, counted per status.</summary>
    public async Task<IList<RealEstateUnitVO>> GetChartLeaseExpiredData(Search search)
    {
        DateTime to = search.To.Date.AddDays(1);
        return CountByStatus(await UnitsOf(search, o => o.Lease != null && o.Lease.EndDate < to));
    }

    /// <summary>The units of a taxable unit type, counted per status.</summary>
    public async Task<IList<RealEstateUnitVO>> GetChartTaxableData(Search search) =>
        CountByStatus(await UnitsOf(search, o => o.UnitType != null && o.UnitType.TaxKind != default(RealEstateTemplateVO.TaxKinds)));

    /// <summary>The units of no unit type or a non-taxable one, counted per status.</summary>
    public async Task<IList<RealEstateUnitVO>> GetChartNonTaxableData(Search search) =>
        CountByStatus(await UnitsOf(search, o => o.UnitType == null || o.UnitType.TaxKind == default(RealEstateTemplateVO.TaxKinds)));

    private async Task<IList<RealEstateUnitVO>> UnitsOf(Search search, Func<RealEstateUnitVO, bool> where)
    {
        var ids = search.RealEstateIds?.Where(o => o != Guid.Empty).ToList() ?? new List<Guid>();
        bool anyBuilding = ids.Count == 0;
        Guid parentId = search.ParentId;
        var conditions = new List<System.Linq.Expressions.Expression<Func<RealEstateUnitVO, bool>>>();
        if (!anyBuilding)
            conditions.Add(o => ids.Contains(o.RealEstate.Id));
        else if (parentId != Guid.Empty)
            conditions.Add(o => o.RealEstate.Id == parentId || o.RealEstate.Parent.Id == parentId);
        var units = await _dao.GetListBy(conditions, o => o.Number);
        return where == null ? units : units.Where(where).ToList();
    }

    private static IList<RealEstateUnitVO> CountByStatus(IList<RealEstateUnitVO> units) =>
        units.GroupBy(o => o.Status).Select(g => new RealEstateUnitVO { Status = g.Key, Number = g.Count(), UnitType = g.First().UnitType }).ToList();

    #endregion

    #region New, copy and amounts

    /// <summary>A new lease for a year from today, with the settings' lease type.</summary>
    public async Task<LeaseVO> GetNewLease()
    {
        var setting = await GetRealEstateSetting();
        int number = await _dao.GetLastNumber<LeaseVO>() + 1;
        var lease = new LeaseVO
        {
            Number = number,
            Code = number.ToString(),
            ContractDate = DateTime.Today,
            StartDate = DateTime.Today,
            EndDate = DateTime.Today.AddYears(1).AddDays(-1),
            Kind = LeaseVO.Kinds.New,
            Status = LeaseVO.Statuses.Contract,
            RentalKind = RentPriceVO.RentalKinds.Annual,
            LeaseType = setting?.DefaultLeaseType ?? default,
            RealEstateSetting = setting,
            UserEdited = AppBaseEntity.Instance.UserCurrentStatic,
        };
        CountDays(ref lease);
        return lease;
    }

    /// <summary>The renewal of a lease: the same tenant, unit, accounts and amounts, for the same length from the day after it ends.</summary>
    public async Task<LeaseVO> LeaseClone(LeaseVO lease)
    {
        var copy = await GetNewLease();
        int days = (lease.EndDate.Date - lease.StartDate.Date).Days;
        copy.StartDate = lease.EndDate.Date.AddDays(1);
        copy.EndDate = copy.StartDate.AddDays(days);
        copy.Kind = LeaseVO.Kinds.CheckIn;
        copy.Tenant = lease.Tenant;
        copy.TenantAccount = lease.TenantAccount;
        copy.RealEstateUnit = lease.RealEstateUnit;
        copy.IsMultiUnits = lease.IsMultiUnits;
        copy.LeaseUnits = lease.LeaseUnits.Select(o => new LeaseUnitVO { LeaseParent = copy, Unit = o.Unit }).ToList();
        copy.RentalKind = lease.RentalKind;
        copy.LeaseType = lease.LeaseType;
        copy.Classification = lease.Classification;
        copy.RentalValue = lease.RentalValue;
        copy.Discount = lease.Discount;
        copy.Insurance = lease.IsInsuranceReturn ? lease.Insurance : 0;
        copy.IsPreviousInsuranceReturn = !lease.IsInsuranceReturn && lease.Insurance > 0;
        copy.OtherFee = lease.OtherFee;
        copy.ManagementRevenueValue = lease.ManagementRevenueValue;
        copy.PropertyTax = lease.PropertyTax;
        copy.PropertyTaxPercentage = lease.PropertyTaxPercentage;
        copy.PropertyTaxAmount = lease.PropertyTaxAmount;
        copy.ManagementTax = lease.ManagementTax;
        copy.ManagementTaxPercentage = lease.ManagementTaxPercentage;
        copy.ManagementTaxAmount = lease.ManagementTaxAmount;
        copy.PropertyOwner = lease.PropertyOwner;
        copy.PropertyRevenue = lease.PropertyRevenue;
        copy.UnearnedRevenue = lease.UnearnedRevenue;
        copy.InsuranceAccount = lease.InsuranceAccount;
        copy.ManagementRevenue = lease.ManagementRevenue;
        copy.OtherFeeAccount = lease.OtherFeeAccount;
        copy.PropertyTaxAccount = lease.PropertyTaxAccount;
        copy.ManagementTaxAccount = lease.ManagementTaxAccount;
        copy.Conditions = lease.Conditions.Select(o => new ConditionVO { LocalName = o.LocalName, EnglishName = o.EnglishName, Note = o.Note, Category = o.Category, NodeType = o.NodeType }).ToList();
        CountDays(ref copy);
        return copy;
    }

    /// <summary>The rent per day over the lease's days (those the lease screen counts from its date boxes as they change).</summary>
    public void CalculateDailyRentalFee(ref LeaseVO lease)
    {
        lease.DailyRentalFee = Math.Round(lease.RentalValue / Math.Max(1, lease.DaysNumber), 6);
    }

    /// <summary>The number of days from the lease's dates (the end day counted or not, as the settings say) and the rent per day.</summary>
    private void CountDays(ref LeaseVO lease)
    {
        bool inclusive = (lease.RealEstateSetting?.DaysCalculationType ?? RealEstateSettingVO.DaysCalculationTypes.Inclusive) == RealEstateSettingVO.DaysCalculationTypes.Inclusive;
        lease.DaysNumber = Math.Max(1, (lease.EndDate.Date - lease.StartDate.Date).Days + (inclusive ? 1 : 0));
        CalculateDailyRentalFee(ref lease);
    }

    /// <summary>The part of the rent not yet earned on the day the lease is approved: the days from then (or the start) to the end.</summary>
    public Task<decimal> GetUnearnedRevenueAmount(LeaseVO lease)
    {
        var from = lease.StartDate.Date > DateTime.Today ? lease.StartDate.Date : DateTime.Today;
        int totalDays = Math.Max(1, (lease.EndDate.Date - lease.StartDate.Date).Days + 1);
        int leftDays = Math.Max(0, (lease.EndDate.Date - from).Days + 1);
        return Task.FromResult(Math.Round(lease.ActualRentalValue * leftDays / totalDays, AppBaseEntity.Fraction));
    }

    /// <summary>Adds the fee to the list, or puts it on the given row.</summary>
    public IList<LeaseAdditionalFeeVO> AddAddationalFees(IList<LeaseAdditionalFeeVO> fees, HRDictionaryVO fee, int? indexRow)
    {
        fees ??= new List<LeaseAdditionalFeeVO>();
        if (indexRow is int row && row >= 0 && row < fees.Count)
        {
            if (fees[row].IsInvoiced)
                throw Refusal.Because("الرسوم مفوترة", "The fee is invoiced already");
            fees[row].AdditionalFee = fee;
        }
        else
            fees.Add(new LeaseAdditionalFeeVO { AdditionalFee = fee });
        return fees;
    }

    /// <summary>The tax and the amount with tax of a fee from its amount, at the default sale tax.</summary>
    public async Task CalculateAdditionalFeeAmount(LeaseAdditionalFeeVO fee)
    {
        decimal rate = await SaleTaxRate();
        fee.Tax = Math.Round(fee.Amount * rate / 100, AppBaseEntity.Fraction);
        fee.AmountIncludeTax = fee.Amount + fee.Tax;
    }

    /// <summary>The amount and tax of a fee from its amount with tax, at the default sale tax.</summary>
    public async Task CalculateAdditionalFeeAmountIncludeTax(LeaseAdditionalFeeVO fee)
    {
        decimal rate = await SaleTaxRate();
        fee.Amount = Math.Round(fee.AmountIncludeTax * 100 / (100 + rate), AppBaseEntity.Fraction);
        fee.Tax = fee.AmountIncludeTax - fee.Amount;
    }

    private async Task<decimal> SaleTaxRate() => (await new TaxDAO().GetDefaultTax(TaxVO.TaxKinds.Sale))?.PercentageTax ?? 0;

    #endregion

    #region Saving

    /// <summary>Checks and saves the lease: a tenant, a unit, dates in order and a number and code no other lease has.</summary>
    public async Task<string> Persist(LeaseVO lease)
    {
        if (lease.Tenant == null)
            throw new BEException("Tenant", BEException.MessageNumber.FieldIsRequired);
        if (lease.RealEstateUnit == null && lease.LeaseUnits.Count == 0)
            throw new BEException("Real Estate Unit", BEException.MessageNumber.FieldIsRequired);
        if (lease.EndDate.Date < lease.StartDate.Date)
            throw new BEException("End Date", BEException.MessageNumber.DateLessThan);
        if (lease.Number == 0)
            lease.Number = await _dao.GetLastNumber<LeaseVO>() + 1;
        if (string.IsNullOrEmpty(lease.Code))
            lease.Code = lease.Number.ToString();
        if (await _dao.IsNumberUsed(lease) || await _dao.IsCodeUsed(lease))
            throw new BEException(lease.Code, BEException.MessageNumber.CodeExist);
        lease.TenantAccount ??= await GetCustomerSupplierAccount(lease.Tenant);
        lease.RealEstateSetting ??= await GetRealEstateSetting();
        lease.UserEdited = AppBaseEntity.Instance.UserCurrentStatic;
        foreach (var unit in lease.LeaseUnits)
            unit.LeaseParent = lease;
        foreach (var invoice in lease.LeaseInvoices)
            invoice.LeaseParent = lease;
        foreach (var order in lease.LeaseOrders)
            order.LeaseParent = lease;
        lease.LeaseAdditionalFees = lease.LeaseAdditionalFees.Where(o => o.AdditionalFee != null).ToList();
        return await _dao.PersistAsync(lease);
    }

    /// <summary>
    /// Approves the lease: saves it, posts its entry voucher (the tenant owes the rent, insurance,
    /// fees and taxes; the rent goes to unearned revenue, the rest to their accounts) and marks
    /// its units leased to it.
    /// </summary>
    public async Task<string> CreateLease(LeaseVO lease)
    {
        if (lease.Status == LeaseVO.Statuses.Approved)
            throw Refusal.Because("العقد معتمد مسبقا", "The lease is approved already");
        if (lease.FinalTotalIncludingTax <= 0)
            throw new BEException("Rental Value", BEException.MessageNumber.MustBeGreaterThanZero);
        await Persist(lease);
        var setting = lease.RealEstateSetting ?? await GetRealEstateSetting();
        decimal unearned = await GetUnearnedRevenueAmount(lease);
        lease.UnearnedRevenueAmount = unearned;
        lease.EarnedRevenueAmount = lease.ActualRentalValue - unearned;
        var voucher = await new VoucherFDM().GetNew(VoucherVO.VoucherKinds.Entry,
            setting?.EntryVoucherProperty ?? await GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry));
        voucher.VoucherDate = lease.ContractDate;
        voucher.Lease = lease;
        voucher.Note = lease.EntryVoucherNote ?? $"Lease {lease.Code}";
        var costCenter = lease.RealEstateUnit?.CostCenter;
        AddLine(voucher, lease.TenantAccount, lease.FinalTotalIncludingTax, 0, costCenter, lease.Tenant);
        AddLine(voucher, lease.UnearnedRevenue ?? lease.PropertyRevenue, 0, unearned, costCenter);
        AddLine(voucher, lease.PropertyRevenue ?? lease.UnearnedRevenue, 0, lease.ActualRentalValue - unearned, costCenter);
        AddLine(voucher, lease.InsuranceAccount, 0, lease.Insurance, costCenter);
        AddLine(voucher, lease.ManagementRevenue, 0, lease.ManagementRevenueValue, costCenter);
        AddLine(voucher, lease.OtherFeeAccount, 0, lease.OtherFee, costCenter);
        AddLine(voucher, lease.PropertyTaxAccount, 0, lease.PropertyTaxAmount, costCenter);
        AddLine(voucher, lease.ManagementTaxAccount, 0, lease.ManagementTaxAmount, costCenter);
        await new VoucherFDM().Persist(voucher);
        lease.EntryVoucher = voucher;
        lease.Status = LeaseVO.Statuses.Approved;
        string message = await _dao.PersistAsync(lease);
        foreach (var unit in UnitsOf(lease))
        {
            unit.Status = RealEstateUnitVO.Statuses.Leased;
            unit.Lease = lease;
            await _dao.UpdateAsync(unit, nameof(RealEstateUnitVO.Status), RealEstateUnitVO.Statuses.Leased);
            await _dao.UpdateAsync(unit, nameof(RealEstateUnitVO.Lease), lease);
        }
        return message;
    }

    /// <summary>
    /// Checks the tenant out: the rent of the days not used leaves unearned revenue back to the
    /// tenant, extra days and charges are owed, the insurance is returned when chosen; the entry
    /// voucher of this is posted and the units are ready again.
    /// </summary>
    public async Task<string> CheckOutLease(LeaseVO lease)
    {
        if (lease.Status != LeaseVO.Statuses.Approved)
            throw Refusal.Because("يجب اعتماد العقد قبل الإخلاء", "Only an approved lease can be checked out");
        lease.CheckOutDate ??= DateTime.Today;
        var setting = lease.RealEstateSetting ?? await GetRealEstateSetting();
        var voucher = await new VoucherFDM().GetNew(VoucherVO.VoucherKinds.Entry, setting?.EntryVoucherPropertyCheckOut ?? setting?.EntryVoucherProperty
            ?? await GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry));
        voucher.VoucherDate = lease.CheckOutDate.Value;
        voucher.Lease = lease;
        voucher.Note = $"Check out lease {lease.Code}";
        var costCenter = lease.RealEstateUnit?.CostCenter;
        decimal unused = Math.Max(0, lease.ActualRentalValue - lease.ActualTotalRental);
        decimal charges = lease.CheckOutChargeDays * lease.DailyRentalFee + lease.CheckOuOtherCharge;
        decimal insurance = lease.IsInsuranceReturn ? lease.InsuranceReturn : 0;
        AddLine(voucher, lease.UnearnedRevenue ?? lease.PropertyRevenue, unused, 0, costCenter);
        AddLine(voucher, lease.InsuranceAccount, insurance, 0, costCenter);
        AddLine(voucher, lease.PropertyRevenue, 0, charges, costCenter);
        decimal tenant = unused + insurance - charges;
        AddLine(voucher, lease.TenantAccount, tenant < 0 ? -tenant : 0, tenant > 0 ? tenant : 0, costCenter, lease.Tenant);
        if (voucher.VoucherItems.Count > 0)
        {
            await new VoucherFDM().Persist(voucher);
            lease.EntryVoucherCheckOut = voucher;
        }
        lease.Kind = LeaseVO.Kinds.CheckOut;
        lease.Status = LeaseVO.Statuses.Available;
        string message = await _dao.PersistAsync(lease);
        await FreeUnits(lease);
        return message;
    }

    /// <summary>Sets the classification of a stored lease.</summary>
    public Task LeaseUpdateClassification(LeaseVO lease) => _dao.UpdateAsync(lease, nameof(LeaseVO.Classification), lease.Classification);

    /// <summary>The message listing the payment vouchers that are deleted with the lease.</summary>
    public string IsToBeDeleted(LeaseVO lease)
    {
        var text = new System.Text.StringBuilder(AppBaseEntity.RightToLeft
            ? "سيتم حذف السندات التالية مع العقد:" : "The following vouchers are deleted with the lease:");
        int i = 1;
        foreach (var voucher in lease.Vouchers)
            text.AppendLine().Append($" {i++}) Voucher Code: {voucher.Code}");
        return text.ToString();
    }

    /// <summary>Deletes the lease with its payment and entry vouchers (to the recycle bin); its units are ready again.</summary>
    public async Task<string> Delete(LeaseVO lease)
    {
        if (lease == null || lease.Id == Guid.Empty)
            return "";
        var voucherFDM = new VoucherFDM();
        foreach (var voucher in lease.Vouchers.Concat(new[] { lease.EntryVoucher, lease.EntryVoucherCheckOut })
            .Where(o => o != null && o.Id != Guid.Empty && !o.IsDeleted).GroupBy(o => o.Id).Select(g => g.First()).ToList())
            await voucherFDM.RemoveToRecycle(voucher);
        if (lease.Status == LeaseVO.Statuses.Approved)
            await FreeUnits(lease);
        return await _dao.DeleteAsync(lease);
    }

    public Task<string> RemoveToRecycle(VoucherVO voucher) => new VoucherFDM().RemoveToRecycle(voucher);

    /// <summary>Moves an invoice of the lease to the recycle bin.</summary>
    public async Task<string> RemoveInvoiceToRecycle(InvoiceVO invoice)
    {
        await _dao.UpdateAsync(invoice, nameof(InvoiceVO.IsDeleted), true);
        return AppBaseEntity.RightToLeft
            ? $"تم نقل الفاتورة {invoice.Code} إلى سلة المحذوفات"
            : $"Invoice {invoice.Code} has been moved to the recycle bin";
    }

    /// <summary>Refuses the auto renewal of a lease that is not active.</summary>
    public void CheckIfUserCanAutoRenewLease(LeaseVO lease)
    {
        if (lease.Status != LeaseVO.Statuses.Active)
            throw Refusal.Because("يمكن التجديد التلقائي للعقود النشطة فقط", $"Lease {lease.Code} is {lease.StatusDescription}: only active leases are renewed automatically");
    }

    /// <summary>Renews the leases ticked for auto renewal (all must be active): each renewal is saved as a new lease.</summary>
    public async Task<string> AutoRenewLeaseList(IList<LeaseVO> leases)
    {
        var ticked = (leases ?? new List<LeaseVO>()).Where(o => o.AutoRenew).ToList();
        foreach (var lease in ticked)
            CheckIfUserCanAutoRenewLease(lease);
        var codes = new List<string>();
        foreach (var lease in ticked)
        {
            var renewal = await LeaseClone(await GetLeaseBy(lease.Id));
            await Persist(renewal);
            codes.Add(renewal.Code);
        }
        return AppBaseEntity.RightToLeft
            ? $"تم تجديد {codes.Count} عقد: {string.Join(", ", codes)}"
            : $"{codes.Count} lease(s) renewed: {string.Join(", ", codes)}";
    }

    /// <summary>
    /// Invoices the fees not yet invoiced to the tenant on a sales invoice of the settings'
    /// invoice property, as lines of the building's other revenue item; the invoice is posted and
    /// listed on the lease, which is saved.
    /// </summary>
    public async Task<(LeaseVO, string)> CreateAdditionalFeeInvoice(LeaseVO lease, IList<LeaseAdditionalFeeVO> fees)
    {
        var due = (fees ?? lease.LeaseAdditionalFees).Where(o => o.AdditionalFee != null && !o.IsInvoiced && o.Amount > 0).ToList();
        if (due.Count == 0)
            throw Refusal.Because("لا توجد رسوم لم تفوتر", "There are no fees left to invoice");
        var setting = lease.RealEstateSetting ?? await GetRealEstateSetting();
        var item = lease.RealEstateUnit?.RealEstate?.OtherRevenueItem
            ?? throw Refusal.Because("حدد صنف الإيرادات الأخرى للعقار", "Set the other revenue item of the building");
        var be = new InvoiceBE();
        var invoice = await be.GetNewInvoice(setting?.InvoiceProperty
            ?? throw Refusal.Because("حدد خاصية الفاتورة في إعدادات العقارات", "Set the invoice property of the real estate settings"));
        invoice.CustomerSupplier = lease.Tenant;
        invoice.InvoiceItems.Clear();
        var tax = await new TaxDAO().GetDefaultTax(TaxVO.TaxKinds.Sale);
        foreach (var fee in due)
            invoice.InvoiceItems.Add(new InvoiceItemVO
            {
                Invoice = invoice,
                Item = item,
                Unit = item.Unit,
                Quantity = 1,
                ItemPrice = fee.Amount,
                Tax = fee.Tax != 0 ? tax : null,
                PercentageTax = fee.Tax != 0 ? tax?.PercentageTax ?? 0 : 0,
                ItemAccount = fee.Account,
                Note = fee.AdditionalFee.Name,
            });
        await be.InvoiceItemPost(invoice);
        foreach (var fee in due)
            fee.IsInvoiced = true;
        lease.LeaseAdditionalFees = fees ?? lease.LeaseAdditionalFees;
        lease.AdditionalFeeInvoiceList.Add(new AdditionalFeeInvoiceVO { Invoice = invoice });
        await Persist(lease);
        return (lease, AppBaseEntity.RightToLeft ? $"تم إنشاء الفاتورة {invoice.Code}" : $"Invoice {invoice.Code} has been created");
    }

    /// <summary>Takes the fee invoice off the lease to the recycle bin; when none is left the fees can be invoiced again.</summary>
    public async Task<string> DeleteAdditionalFeeInvoice(LeaseVO lease, AdditionalFeeInvoiceVO feeInvoice)
    {
        string message = feeInvoice.Invoice == null ? "" : await RemoveInvoiceToRecycle(feeInvoice.Invoice);
        lease.AdditionalFeeInvoiceList.Remove(feeInvoice);
        if (lease.AdditionalFeeInvoiceList.Count == 0)
            foreach (var fee in lease.LeaseAdditionalFees)
                fee.IsInvoiced = false;
        await Persist(lease);
        return message;
    }

    /// <summary>
    /// Imports leases from a sheet with the columns Code, TenantCode, UnitCode, StartDate,
    /// EndDate, RentalValue (and, when present, Insurance, Note); a row whose code is stored
    /// updates that lease. Returns the count and the reasons of the rows that failed.
    /// </summary>
    public async Task<string> ImportFromExcel(DataTable table)
    {
        int saved = 0;
        var failures = new List<string>();
        foreach (DataRow row in table.Rows)
        {
            try
            {
                string code = RealEstateUnitFDM.Cell(row, "Code");
                var lease = (code == null ? null : await _dao.GetByCode<LeaseVO>(code)) ?? await GetNewLease();
                lease.Code = code ?? lease.Code;
                if (RealEstateUnitFDM.Cell(row, "TenantCode") is string tenant)
                    lease.Tenant = await _dao.GetByCode<CustomerSupplierVO>(tenant) ?? throw new BEException(tenant, BEException.MessageNumber.FieldIsNull);
                if (RealEstateUnitFDM.Cell(row, "UnitCode") is string unit)
                    lease.RealEstateUnit = await _dao.GetByCode<RealEstateUnitVO>(unit) ?? throw new BEException(unit, BEException.MessageNumber.FieldIsNull);
                if (RealEstateUnitFDM.Cell(row, "StartDate") is string start)
                    lease.StartDate = Convert.ToDateTime(start);
                if (RealEstateUnitFDM.Cell(row, "EndDate") is string end)
                    lease.EndDate = Convert.ToDateTime(end);
                if (RealEstateUnitFDM.Cell(row, "RentalValue") is string rent)
                    lease.RentalValue = Convert.ToDecimal(rent, System.Globalization.CultureInfo.InvariantCulture);
                if (RealEstateUnitFDM.Cell(row, "Insurance") is string insurance)
                    lease.Insurance = Convert.ToDecimal(insurance, System.Globalization.CultureInfo.InvariantCulture);
                lease.Note = RealEstateUnitFDM.Cell(row, "Note") ?? lease.Note;
                CountDays(ref lease);
                await Persist(lease);
                saved++;
            }
            catch (Exception ex)
            {
                failures.Add($"{table.Rows.IndexOf(row) + 1}: {ex.Message}");
            }
        }
        return $"{saved} of {table.Rows.Count} leases have been imported" + (failures.Count > 0 ? Environment.NewLine + string.Join(Environment.NewLine, failures) : "");
    }

    #endregion

    private static IEnumerable<RealEstateUnitVO> UnitsOf(LeaseVO lease) =>
        lease.LeaseUnits.Select(o => o.Unit).Append(lease.RealEstateUnit).Where(o => o != null && o.Id != Guid.Empty).GroupBy(o => o.Id).Select(g => g.First());

    private async Task FreeUnits(LeaseVO lease)
    {
        foreach (var unit in UnitsOf(lease))
        {
            unit.Status = RealEstateUnitVO.Statuses.Ready;
            unit.Lease = null;
            await _dao.UpdateAsync(unit, nameof(RealEstateUnitVO.Status), RealEstateUnitVO.Statuses.Ready);
            await _dao.UpdateAsync(unit, nameof(RealEstateUnitVO.Lease), null);
        }
    }

    private static void AddLine(VoucherVO voucher, AccountVO account, decimal debit, decimal credit, CostCenterVO costCenter, CustomerSupplierVO customer = null)
    {
        debit = Math.Round(debit, AppBaseEntity.Fraction);
        credit = Math.Round(credit, AppBaseEntity.Fraction);
        if (debit == 0 && credit == 0)
            return;
        if (account == null)
            throw new BEException(credit != 0 ? credit.ToString() : debit.ToString(), BEException.MessageNumber.SelectAccount);
        voucher.VoucherItems.Add(new VoucherItemVO { Account = account, InputDebit = debit, InputCredit = credit, CostCenter = costCenter, CustomerSupplier = customer });
    }
}
