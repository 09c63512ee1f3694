/*
 * Searches, builds, checks and saves maintenance contracts with their kinds, conditions and a
 * request order, and browses them within one contract property. Numbers are kept per property
 * through the "e.MaintenanceContractProperty.Id = :p" filter. GetNew and
 * GetMaintenanceContractById attach an unsaved request order through WithRequest and KeepRequest,
 * which marks a stored contract read-only in the shared session while the order is unsaved.
 * Persist saves the order's item lines first, then makes the contract writable again and saves it.
 * Deletion is refused while invoices, vouchers or maintenance requests refer to the contract.
 */
using Business;
using Data.DAO;
using Data.DAO.Maintenance;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.UserAccess;
using FDM.RealEstate;
using FDM.Store;

namespace FDM.Maintenance;

public class MaintenanceContractFDM : FDMBase
{
    /// <summary>
    /// Empty code, zero bounds and null references mean no filter; DateSearch picks the date the
    /// window applies to.
    /// </summary>
    public class Search
    {
        public string Code { get; set; } = "";
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public CustomerSupplierVO Customer { get; set; }
        public RepresentativeVO Representative { get; set; }
        public CustomerSupplierVO InsuranceCompany { get; set; }
        public CustomerSupplierVO MaintenanceCompany { get; set; }
        public MaintenanceModuleVO MaintenanceElement { get; set; }
        public MaintenanceModuleVO MaintenanceModel { get; set; }
        public RealEstateUnitVO RealEstateUnit { get; set; }
        public MaintenanceContractPropertyVO maintenanceContractProperty { get; set; }
        /// <summary>
        /// Null means any rental kind.
        /// </summary>
        public RentPriceVO.RentalKinds? RentalKind { get; set; }
        public LeaseVO.DateSearch DateSearch { get; set; }
    }

    private readonly MaintenanceDAO _dao = new();

    /// <summary>The contracts of the filter; the date range applies to the contract, start or end date as chosen.</summary>
    public Task<IList<MaintenanceContractVO>> GetMaintenanceContractsBy(Search s)
    {
        string code = s.Code ?? "";
        // The end is made exclusive at the next midnight, so the whole last day is included.
        DateTime from = s.From.Date, to = s.To.Date.AddDays(1);
        var dateSearch = s.DateSearch;
        int fromCode = s.FromCode, toCode = s.ToCode;
        // Each unchosen reference becomes Guid.Empty, which the filter reads as no filter.
        Guid customer = s.Customer?.Id ?? Guid.Empty, representative = s.Representative?.Id ?? Guid.Empty,
            insurance = s.InsuranceCompany?.Id ?? Guid.Empty, company = s.MaintenanceCompany?.Id ?? Guid.Empty,
            element = s.MaintenanceElement?.Id ?? Guid.Empty, model = s.MaintenanceModel?.Id ?? Guid.Empty,
            unit = s.RealEstateUnit?.Id ?? Guid.Empty, property = s.maintenanceContractProperty?.Id ?? Guid.Empty;
        // Kept as a flag because kind falls back to the enum default and would otherwise filter on
        // it.
        bool anyKind = s.RentalKind == null;
        var kind = s.RentalKind ?? default;
        // Started and Ended pick StartDate or EndDate; any other value, the default included, uses
        // ContractDate.
        System.Linq.Expressions.Expression<Func<MaintenanceContractVO, bool>> dates =
            dateSearch == LeaseVO.DateSearch.Started ? o => o.StartDate >= from && o.StartDate < to
            : dateSearch == LeaseVO.DateSearch.Ended ? o => o.EndDate >= from && o.EndDate < to
            : o => o.ContractDate >= from && o.ContractDate < to;
        // Both expressions go to the DAO together; each test is skipped when its value is empty or
        // zero, and results come ordered by number.
        return _dao.GetListBy(new List<System.Linq.Expressions.Expression<Func<MaintenanceContractVO, bool>>> { dates, o =>
            (code == "" || o.Code.Contains(code) || o.Note.Contains(code))
            && (fromCode == 0 || o.Number >= fromCode) && (toCode == 0 || o.Number <= toCode)
            && (customer == Guid.Empty || o.Customer.Id == customer)
            && (representative == Guid.Empty || o.Representative.Id == representative)
            && (insurance == Guid.Empty || o.InsuranceCompany.Id == insurance)
            && (company == Guid.Empty || o.MaintenanceCompany.Id == company)
            && (element == Guid.Empty || o.MaintenanceElement.Id == element)
            && (model == Guid.Empty || o.MaintenanceModel.Id == model)
            && (unit == Guid.Empty || o.RealEstateUnit.Id == unit)
            && (property == Guid.Empty || o.MaintenanceContractProperty.Id == property)
            && (anyKind || o.RentalKind == kind) }, o => o.Number);
    }

    public Task<MaintenanceContractPropertyVO> GetMaintenanceContractPropertyBy(Guid propertyId) => _dao.GetBy<MaintenanceContractPropertyVO>(propertyId);

    /// <summary>The first contract property by number; one is made when there is none.</summary>
    public async Task<MaintenanceContractPropertyVO> GetDefaultProperty()
    {
        // The lowest-numbered property, as the DAO orders it, serves as the default.
        var property = await _dao.GetFirst<MaintenanceContractPropertyVO>();
        if (property != null)
            return property;
        // Only when no property exists is one made, numbered 1 with code "1", and saved at once,
        // so this read can write.
        property = new MaintenanceContractPropertyVO { Number = 1, Code = "1", LocalName = "عقد صيانة", EnglishName = "Maintenance Contract" };
        await _dao.PersistAsync(property);
        return property;
    }

    public async Task<MaintenanceContractPropertyVO> GetMaintenanceContractPropertyByContractId(Guid contractId) =>
        (await _dao.GetBy<MaintenanceContractVO>(contractId))?.MaintenanceContractProperty ?? await GetDefaultProperty();

    /// <summary>The order property of the kind and type; with useDefault, else the first of the kind.</summary>
    public async Task<OrderPropertiesVO> GetOrderProperty(OrderVO.Kinds kind, OrderVO.OrderTypes orderType, bool useDefault) =>
        await GetOrderProperty(kind, orderType)
        ?? (useDefault ? await _dao.GetFirstBy<OrderPropertiesVO>(o => o.OrderKind == kind) : null);

    public Task<InvoiceSettingsVO> GetInvoiceSettings() => _dao.GetInvoiceSettings();

    public Task<StoreVO> GetmainStore() => _dao.GetMainStore();

    /// <summary>
    /// Returns the form tabs the DAO reports as hidden for that user.
    /// </summary>
    public Task<List<UserFormTabVO>> GetUserFormTab(string formName, Guid userId) => _dao.GetHiddenFormTabs(formName, userId);

    /// <summary>
    /// The loaded contract gets a new request order only when it has none and a request property is
    /// given.
    /// </summary>
    public async Task<MaintenanceContractVO> GetMaintenanceContractById(Guid id, OrderPropertiesVO requestProperty = null) =>
        await WithRequest(await _dao.GetBy<MaintenanceContractVO>(id), requestProperty);

    /// <summary>
    /// Numbers repeat across properties, so a lookup by number needs the property.
    /// </summary>
    public Task<MaintenanceContractVO> GetMaintenanceContractByNumber(int number, MaintenanceContractPropertyVO property) =>
        _dao.GetByNumber<MaintenanceContractVO>(number, "e.MaintenanceContractProperty.Id = :p", property.Id);

    public Task<MaintenanceContractVO> getFirst(Guid propertyId) => _dao.GetFirst<MaintenanceContractVO>("e.MaintenanceContractProperty.Id = :p", propertyId);

    public Task<MaintenanceContractVO> getLast(Guid propertyId) => _dao.GetLast<MaintenanceContractVO>("e.MaintenanceContractProperty.Id = :p", propertyId);

    /// <summary>
    /// At the end of the list, next falls back to the property's last contract and previous to its
    /// first.
    /// </summary>
    public async Task<MaintenanceContractVO> getNext(int number, Guid propertyId) =>
        await _dao.GetNext<MaintenanceContractVO>(number, "e.MaintenanceContractProperty.Id = :p", propertyId) ?? await getLast(propertyId);

    public async Task<MaintenanceContractVO> getPrevious(int number, Guid propertyId) =>
        await _dao.GetPrevious<MaintenanceContractVO>(number, "e.MaintenanceContractProperty.Id = :p", propertyId) ?? await getFirst(propertyId);

    /// <summary>A new draft contract of the property, starting today for a year, with an empty request order.</summary>
    public async Task<MaintenanceContractVO> GetNew(MaintenanceContractPropertyVO property, OrderPropertiesVO requestProperty)
    {
        // Last number within this property plus one: with contracts 1 to 7 in it, the new one is
        // 8.
        int number = await _dao.GetLastNumber<MaintenanceContractVO>("e.MaintenanceContractProperty.Id = :p", property.Id) + 1;
        // Starts as a draft with an annual rental kind, so the end date set next is one year on.
        var contract = new MaintenanceContractVO
        {
            Number = number,
            Code = number.ToString(),
            MaintenanceContractProperty = property,
            Branch = property.Branch,
            ContractDate = DateTime.Today,
            StartDate = DateTime.Today,
            RentalKind = RentPriceVO.RentalKinds.Annual,
            Status = MaintenanceContractVO.Statuses.Draft,
        };
        // Sets the end date before the request is attached.
        SetContractEndDate(ref contract);
        return await WithRequest(contract, requestProperty);
    }

    /// <summary>The end date one rental period after the start date.</summary>
    public void SetContractEndDate(ref MaintenanceContractVO contract)
    {
        // The time of day is dropped, so the end date falls at midnight.
        var start = contract.StartDate.Date;
        // Monthly uses AddMonths, so a start on the 31st ends on the last day of a shorter month;
        // Annual and any kind not listed add one year.
        contract.EndDate = contract.RentalKind switch
        {
            RentPriceVO.RentalKinds.Daily => start.AddDays(1),
            RentPriceVO.RentalKinds.Weekly => start.AddDays(7),
            RentPriceVO.RentalKinds.Monthly => start.AddMonths(1),
            RentPriceVO.RentalKinds.SemiAnnual => start.AddMonths(6),
            _ => start.AddYears(1),
        };
    }

    public void AddMaintenanceContractKind(MaintenanceModuleVO module, ref MaintenanceContractVO contract)
    {
        // A kind already on the contract is not added twice, but a module with an empty Id never
        // counts as a duplicate and is always added.
        if (contract.ContractKinds.Any(o => o.MaintenanceKind?.Id == module.Id && module.Id != Guid.Empty))
            return;
        // A new kind starts at quantity 1.
        contract.ContractKinds.Add(new MaintenanceContractKindVO { MaintenanceKind = module, Quantity = 1 });
    }

    /// <summary>Takes the kind off the contract, unless some of it was delivered.</summary>
    public string DeleteMaintenanceContractKind(MaintenanceContractKindVO kind, ref MaintenanceContractVO contract)
    {
        if (kind == null)
            return "";
        // Any delivered quantity keeps the kind on the contract.
        if (kind.QuantityDelivered > 0)
            throw Refusal.InUse(kind.MaintenanceKind?.Name);
        // Only the list in memory changes; Persist saves the contract later.
        contract.ContractKinds.Remove(kind);
        return Data.AppBaseEntity.RightToLeft ? "تم الحذف" : $"{kind.MaintenanceKind?.Name} has been removed";
    }

    public void AddMaintenanceCondition(TemplateVO template, ref MaintenanceContractVO contract)
    {
        // Each condition copies the template's names and takes its parent's name as the category;
        // adding a template twice gives two conditions.
        contract.ContractConditions.Add(new ConditionVO
        {
            LocalName = template.LocalName,
            EnglishName = template.EnglishName,
            Category = template.Parent?.Name,
            NodeType = AccountVO.NodeTypes.Detail,
        });
    }

    public string DeleteMaintenanceContractCondition(ConditionVO condition, ref MaintenanceContractVO contract)
    {
        if (condition == null)
            return "";
        // Only the list in memory changes; Persist saves the contract later.
        contract.ContractConditions.Remove(condition);
        return Data.AppBaseEntity.RightToLeft ? "تم الحذف" : $"{condition.Name} has been removed";
    }

    /// <summary>With the property's ForceOrder, a contract needs an order before it is invoiced.</summary>
    public Task ValidateForceOrder(MaintenanceContractVO contract)
    {
        // An order counts if the contract already links one or its request order has a line with
        // an item; lines without an item don't count.
        bool hasOrder = contract.ContractOrders.Count > 0 || (contract.OrderRequest?.OrderItems.Any(o => o.Item != null) ?? false);
        // A missing property counts as not forcing an order.
        if (contract.MaintenanceContractProperty?.ForceOrder == true && !hasOrder)
            throw Refusal.Because("يجب إنشاء طلب للعقد قبل الفاتورة", "The contract needs an order before it is invoiced");
        // Nothing is awaited; the Task only lets callers await the check.
        return Task.CompletedTask;
    }

    public void GetMaintenanceContractOrders(MaintenanceContractVO contract, ref IList<OrderVO> orders)
    {
        // Links without an order are skipped, and the new list replaces the caller's variable
        // through ref.
        orders = contract.ContractOrders.Where(o => o.MaintenanceOrder != null).Select(o => o.MaintenanceOrder).ToList();
    }

    public Task<InvoiceVO> GetByCode(string code, InvoicePropertiesVO invoiceProperty) => new InvoiceFDM().GetByCode(code, invoiceProperty);

    /// <summary>Moves the contract's invoice to the recycle bin.</summary>
    public async Task<string> RemoveInvoiceToRecycle(InvoiceVO invoice)
    {
        // Only IsDeleted is set; the invoice stays stored.
        await _dao.UpdateAsync(invoice, nameof(InvoiceVO.IsDeleted), true);
        return Data.AppBaseEntity.RightToLeft
            ? $"تم نقل الفاتورة {invoice.Code} إلى سلة المحذوفات"
            : $"Invoice {invoice.Code} has been moved to the recycle bin";
    }

    /// <summary>Checks and saves the contract with its request order (the lines with an item).</summary>
    public async Task<string> Persist(MaintenanceContractVO contract)
    {
        // A customer is required; it also becomes the request order's default customer below.
        if (contract.Customer == null)
            throw new BEException("Customer", BEException.MessageNumber.FieldIsRequired);
        // Equal start and end dates pass.
        if (contract.EndDate < contract.StartDate)
            throw new BEException("End Date", BEException.MessageNumber.DateLessThan);
        // An unnumbered contract takes its property's last number plus one, so the contract needs
        // a property here.
        if (contract.Number == 0)
            contract.Number = await _dao.GetLastNumber<MaintenanceContractVO>("e.MaintenanceContractProperty.Id = :p", contract.MaintenanceContractProperty.Id) + 1;
        if (string.IsNullOrEmpty(contract.Code))
            contract.Code = contract.Number.ToString();
        // A code in use is refused, not replaced.
        if (await _dao.IsCodeUsed(contract))
            throw new BEException(contract.Code, BEException.MessageNumber.CodeExist);
        // Each link points back to the contract before saving, so each is stored with it.
        foreach (var link in contract.ContractOrders)
            link.MaintenanceContract = contract;
        foreach (var link in contract.ContractInvoices)
            link.MaintenanceContract = contract;
        foreach (var link in contract.ContractVouchers)
            link.MaintenanceContract = contract;
        var request = contract.OrderRequest;
        if (request != null)
        {
            // Lines without an item are dropped; with none left the contract keeps no request,
            // otherwise the order is saved before the contract.
            request.OrderItems = request.OrderItems.Where(o => o.Item != null).ToList();
            if (request.OrderItems.Count == 0)
                contract.OrderRequest = null;
            else
            {
                // The order takes the contract's customer only when it has none.
                request.CustomerSupplier ??= contract.Customer;
                foreach (var item in request.OrderItems)
                    item.OrderParent = request;
                await _dao.PersistAsync(request);
            }
        }
        // A contract kept read-only while it held the unsaved request (see KeepRequest) is stored again whole.
        if (RepositoryBase.Session.Contains(contract) && RepositoryBase.Session.IsReadOnly(contract))
            RepositoryBase.Evict(contract);
        // Saved after its request order, once the session no longer holds the contract read-only.
        string message = await _dao.PersistAsync(contract);
        // When the request was dropped for having no items, the filtered order goes back on the
        // contract through KeepRequest, so the screen keeps an empty request and a stored contract
        // is marked read-only again while that order is unsaved.
        if (contract.OrderRequest == null && request != null)
            KeepRequest(contract, request);
        return message;
    }

    /// <summary>Deletes the contract unless it has invoices, vouchers or requests.</summary>
    public async Task<string> Delete(MaintenanceContractVO contract)
    {
        // A null or unsaved contract gives an empty message instead of an error.
        if (contract == null || contract.Id == Guid.Empty)
            return "";
        // Invoices and vouchers are checked on the loaded contract, maintenance requests in
        // storage.
        if (contract.ContractInvoices.Count > 0 || contract.ContractVouchers.Count > 0
            || await _dao.Exists<MaintenanceRequestVO>(o => o.MaintenanceContract.Id == contract.Id))
            throw Refusal.InUse(contract.Code);
        return await _dao.DeleteAsync(contract);
    }

    /// <summary>
    /// Loads the record and goes through Delete, so the same refusals apply.
    /// </summary>
    public async Task<string> DeleteById(Guid id) => await Delete(await _dao.GetBy<MaintenanceContractVO>(id));

    private async Task<MaintenanceContractVO> WithRequest(MaintenanceContractVO contract, OrderPropertiesVO requestProperty)
    {
        // A null contract passes through, as does one that already has a request or gets no
        // request property. The new order copies kind and type from the property, takes its branch
        // or else the contract's, and asks the DAO for the property's next order code.
        if (contract != null && contract.OrderRequest == null && requestProperty != null)
            KeepRequest(contract, new OrderVO
            {
                OrderProperty = requestProperty,
                Kind = requestProperty.OrderKind,
                OrderType = requestProperty.OrderType,
                Branch = requestProperty.Branch ?? contract.Branch,
                CustomerSupplier = contract.Customer,
                OrderDate = DateTime.Now,
                Code = await _dao.GetNextOrderCode(requestProperty.Id),
            });
        return contract;
    }

    /// <summary>
    /// Gives the contract its request order. While the order is unsaved, a stored contract is read-only in the shared
    /// session, so that another screen's save does not meet the unsaved order; Persist stores it.
    /// </summary>
    private static void KeepRequest(MaintenanceContractVO contract, OrderVO request)
    {
        // The order is attached whether or not it is saved.
        contract.OrderRequest = request;
        // Only an unsaved order on a contract the session already tracks sets it read-only; a
        // contract not yet in the session is left as it is.
        if (request.Id == Guid.Empty && RepositoryBase.Session.Contains(contract))
            RepositoryBase.Session.SetReadOnly(contract, true);
    }
}
