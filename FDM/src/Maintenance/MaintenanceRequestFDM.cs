/*
 * Finds, numbers, fills and saves maintenance requests, and soft-deletes requests and jobs.
 * Requests are numbered per request property through the Where condition and NextNumber, which
 * GetNew, Persist and the browsing methods share. A request can be filled from a contract with
 * PopulateMaintenanceContract before Persist checks and saves it. Deletion only flags rows and
 * records a reason; it refuses a request that still has a live job, or a job that has invoices or
 * vouchers.
 */
using Business;
using Data.DAO.Accounts;
using Data.DAO.Maintenance;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;
using FDM.RealEstate;

namespace FDM.Maintenance;

public class MaintenanceRequestFDM : FDMBase
{
    /// <summary>
    /// This is the filter for GetMaintenanceRequestsBy. Zero code bounds, a null status or priority
    /// and null links each mean no restriction.
    /// </summary>
    public class Search
    {
        public string Code { get; set; } = "";
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public MaintenanceContractVO.Statuses? Status { get; set; }
        public MaintenanceRequestVO.Priorities? Priority { get; set; }
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public CustomerSupplierVO Customer { get; set; }
        public RepresentativeVO Representative { get; set; }
        public CustomerSupplierVO InsuranceCompany { get; set; }
        public CustomerSupplierVO MaintenanceCompany { get; set; }
        public MaintenanceModuleVO MaintenanceElement { get; set; }
        public MaintenanceModuleVO MaintenanceModel { get; set; }
        public RealEstateUnitVO RealEstateUnit { get; set; }
        public MaintenanceRequestPropertyVO MaintenanceRequestProperty { get; set; }
    }

    private readonly MaintenanceDAO _dao = new();

    /// <summary>The requests of the filter (not those deleted), by request date.</summary>
    public Task<IList<MaintenanceRequestVO>> GetMaintenanceRequestsBy(Search s)
    {
        string code = s.Code ?? "";
        // To is moved to the start of the next day and used as an exclusive bound, so a one-day
        // range covers that whole day.
        DateTime from = s.From.Date, to = s.To.Date.AddDays(1);
        int fromCode = s.FromCode, toCode = s.ToCode;
        // When status or priority is null, the default value is only a placeholder that the OR
        // makes irrelevant.
        bool anyStatus = s.Status == null, anyPriority = s.Priority == null;
        var status = s.Status ?? default;
        var priority = s.Priority ?? default;
        Guid customer = s.Customer?.Id ?? Guid.Empty, representative = s.Representative?.Id ?? Guid.Empty,
            insurance = s.InsuranceCompany?.Id ?? Guid.Empty, company = s.MaintenanceCompany?.Id ?? Guid.Empty,
            element = s.MaintenanceElement?.Id ?? Guid.Empty, model = s.MaintenanceModel?.Id ?? Guid.Empty,
            unit = s.RealEstateUnit?.Id ?? Guid.Empty, property = s.MaintenanceRequestProperty?.Id ?? Guid.Empty;
        // The representative matches either the receiver or the sender of the request. Every other
        // link is matched against its one field, and Guid.Empty skips that link.
        return _dao.GetListBy<MaintenanceRequestVO, int>(o => !o.IsDeleted
            && (code == "" || o.Code.Contains(code) || o.SerialNumber.Contains(code) || o.Note.Contains(code))
            && o.RequestDate >= from && o.RequestDate < to
            && (fromCode == 0 || o.Number >= fromCode) && (toCode == 0 || o.Number <= toCode)
            && (anyStatus || o.Status == status) && (anyPriority || o.Priority == priority)
            && (customer == Guid.Empty || o.Customer.Id == customer)
            && (representative == Guid.Empty || o.Receiver.Id == representative || o.Sender.Id == representative)
            && (insurance == Guid.Empty || o.InsuranceCompany.Id == insurance)
            && (company == Guid.Empty || o.MaintenanceCompany.Id == company)
            && (element == Guid.Empty || o.MaintenanceElement.Id == element)
            && (model == Guid.Empty || o.MaintenanceModel.Id == model)
            && (unit == Guid.Empty || o.RealEstateUnit.Id == unit)
            && (property == Guid.Empty || o.MaintenanceRequestProperty.Id == property), o => o.Number);
    }

    public Task<MaintenanceRequestPropertyVO> GetMaintenanceRequestPropertyBy(Guid propertyId) => _dao.GetBy<MaintenanceRequestPropertyVO>(propertyId);

    /// <summary>The first request property by number; one is made when there is none.</summary>
    public async Task<MaintenanceRequestPropertyVO> GetDefaultProperty()
    {
        // When no request property exists, number 1 is created and saved, so a request always has
        // a property to be numbered under.
        var property = await _dao.GetFirst<MaintenanceRequestPropertyVO>();
        if (property != null)
            return property;
        property = new MaintenanceRequestPropertyVO { Number = 1, Code = "1", LocalName = "طلب صيانة", EnglishName = "Maintenance Request" };
        await _dao.PersistAsync(property);
        return property;
    }

    public Task<MaintenanceRequestVO> GetMaintenanceRequestById(Guid id) => _dao.GetBy<MaintenanceRequestVO>(id);

    public Task<MaintenanceJobVO> GetMaintenanceJobById(Guid id) => _dao.GetBy<MaintenanceJobVO>(id);

    public async Task<MaintenanceRequestVO> GetNew(MaintenanceRequestPropertyVO property)
    {
        // Requests are numbered within the property: after request 17 comes 18, with code "18".
        // The due date three days ahead goes with the Normal_3Days priority set alongside it.
        int number = await NextNumber(property.Id);
        return new MaintenanceRequestVO
        {
            Number = number,
            Code = number.ToString(),
            MaintenanceRequestProperty = property,
            RequestDate = DateTime.Now,
            Priority = MaintenanceRequestVO.Priorities.Normal_3Days,
            DueDate = DateTime.Today.AddDays(3),
        };
    }

    /// <summary>
    /// The browse methods keep to one property's requests through Where.
    /// </summary>
    public Task<MaintenanceRequestVO> getFirst(Guid propertyId) => _dao.GetFirst<MaintenanceRequestVO>(Where, propertyId);

    public Task<MaintenanceRequestVO> getLast(Guid propertyId) => _dao.GetLast<MaintenanceRequestVO>(Where, propertyId);

    /// <summary>
    /// At the ends there is no neighbour, so next yields the last request and previous yields the
    /// first, keeping the screen on a record.
    /// </summary>
    public async Task<MaintenanceRequestVO> getNext(int number, Guid propertyId) =>
        await _dao.GetNext<MaintenanceRequestVO>(number, Where, propertyId) ?? await getLast(propertyId);

    public async Task<MaintenanceRequestVO> getPrevious(int number, Guid propertyId) =>
        await _dao.GetPrevious<MaintenanceRequestVO>(number, Where, propertyId) ?? await getFirst(propertyId);

    public Task<StoreVO> GetmainStore() => _dao.GetMainStore();

    public Task<TaxVO> GetDefaultTax(TaxVO.TaxKinds kind) => new TaxDAO().GetDefaultTax(kind);

    public Task<IList<TaxVO>> GetTaxsBy(TaxVO.TaxKinds kind) => new TaxDAO().GetTaxsBy("", kind);

    public Task<IList<StoreVO>> GetStoreAll(StoreVO.Kinds kind, string text) => _dao.GetStores(kind, text);

    public Task<ItemVO> GetItemByCode(string code, ItemVO.Filters filter) => GetItemByCodeSelect(code, filter);

    /// <summary>
    /// The modules whose code or name holds the text. The module type does not narrow the list.
    /// </summary>
    public Task<IList<MaintenanceModuleVO>> GetMaintenanceModule(string text, MaintenanceModuleVO.ModuleTypes? type = null) => _dao.GetModules(text);

    /// <summary>Fills the request from the contract: its parties, element, model, unit, and the kinds still due.</summary>
    public void PopulateMaintenanceContract(ref MaintenanceRequestVO request, MaintenanceContractVO contract)
    {
        // A cancelled contract is refused before anything is copied, so the request is left
        // untouched.
        if (contract.Status == MaintenanceContractVO.Statuses.Cancelled)
            throw Refusal.Because("العقد ملغى", "The contract is cancelled");
        // The contract's parties, device, unit and cost center overwrite whatever the request
        // held.
        request.MaintenanceContract = contract;
        request.Customer = contract.Customer;
        request.InsuranceCompany = contract.InsuranceCompany;
        request.MaintenanceCompany = contract.MaintenanceCompany;
        request.MaintenanceElement = contract.MaintenanceElement;
        request.MaintenanceModel = contract.MaintenanceModel;
        request.RealEstateUnit = contract.RealEstateUnit;
        request.CostCenter = contract.CostCenter;
        // Only kinds with quantity left are added, one line each with quantity 1. A kind already
        // on the request is not added twice, so the call can be repeated.
        foreach (var kind in contract.ContractKinds.Where(o => o.QuantityLeft > 0 && o.MaintenanceKind != null))
            if (!request.RequestKinds.Any(o => o.MaintenanceKind?.Id == kind.MaintenanceKind.Id))
                request.RequestKinds.Add(new MaintenanceRequestKindVO { MaintenanceKind = kind.MaintenanceKind, Quantity = 1 });
    }

    /// <summary>Checks and saves the request: it needs a customer, and a contract that is not cancelled.</summary>
    public async Task<string> Persist(MaintenanceRequestVO request)
    {
        // A customer is required, and a request linked to a cancelled contract cannot be saved.
        if (request.Customer == null)
            throw new BEException("Customer", BEException.MessageNumber.FieldIsRequired);
        if (request.MaintenanceContract?.Status == MaintenanceContractVO.Statuses.Cancelled)
            throw Refusal.Because("العقد ملغى", "The contract is cancelled");
        // A request saved with Number 0 is numbered within its property, or under Guid.Empty when
        // it has none.
        if (request.Number == 0)
            request.Number = await NextNumber(request.MaintenanceRequestProperty?.Id ?? Guid.Empty);
        if (string.IsNullOrEmpty(request.Code))
            request.Code = request.Number.ToString();
        if (await _dao.IsCodeUsed(request))
            throw new BEException(request.Code, BEException.MessageNumber.CodeExist);
        // Item lines without an item are dropped before saving, so empty lines are not stored.
        request.RequestItems = request.RequestItems.Where(o => o.Item != null).ToList();
        return await _dao.PersistAsync(request);
    }

    /// <summary>Marks the request deleted with its reason, unless a job was opened on it.</summary>
    public async Task<string> Delete(MaintenanceRequestVO request)
    {
        // Only jobs that are not themselves deleted block the request, so once its jobs are
        // deleted the request can be deleted too.
        if (await _dao.Exists<MaintenanceJobVO>(o => o.MaintenanceRequest.Id == request.Id && !o.IsDeleted))
            throw Refusal.InUse(request.Code);
        // Deletion is a soft flag written in two separate updates: the reason first, then
        // IsDeleted. The row stays, and the list leaves it out by IsDeleted.
        await _dao.UpdateAsync(request, nameof(MaintenanceRequestVO.DeletedReason), request.DeletedReason);
        await _dao.UpdateAsync(request, nameof(MaintenanceRequestVO.IsDeleted), true);
        return Data.AppBaseEntity.RightToLeft ? $"تم حذف الطلب {request.Code}" : $"Request {request.Code} has been deleted";
    }

    /// <summary>Marks the job deleted with its reason, unless it was invoiced.</summary>
    public async Task<string> Delete(MaintenanceJobVO job)
    {
        // The check reads the job's loaded invoice and voucher lists, so these must be loaded with
        // the job for the check to hold.
        if (job.MaintenanceJobInvoices.Count > 0 || job.MaintenanceJobVouchers.Count > 0)
            throw Refusal.InUse(job.Code);
        // As with requests, the job is only flagged as deleted, with the reason written first.
        await _dao.UpdateAsync(job, nameof(MaintenanceJobVO.DeletedReason), job.DeletedReason);
        await _dao.UpdateAsync(job, nameof(MaintenanceJobVO.IsDeleted), true);
        return Data.AppBaseEntity.RightToLeft ? $"تم حذف أمر الصيانة {job.Code}" : $"Job {job.Code} has been deleted";
    }

    /// <summary>
    /// This condition limits requests to one property; each caller gives the property id for :p.
    /// </summary>
    private const string Where = "e.MaintenanceRequestProperty.Id = :p";

    private async Task<int> NextNumber(Guid propertyId) => await _dao.GetLastNumber<MaintenanceRequestVO>(Where, propertyId) + 1;
}
