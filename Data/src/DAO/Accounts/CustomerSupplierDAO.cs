using Data.VO.Accounts;
using Data.VO.Commons;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class CustomerSupplierDAO : RepositoryBase
{
    /// <summary>The customers or suppliers of the kind whose code is one of the codes (only the active ones when asked).</summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerSuppliersBy(List<string> codes, bool activeOnly, CustomerSupplierVO.Kinds kind)
    {
        var query = Session.Query<CustomerSupplierVO>().Where(c => c.Kind == kind && codes.Contains(c.Code));
        if (activeOnly)
            query = query.Where(c => c.IsActive);
        return await query.OrderBy(c => c.Number).ToListAsync();
    }

    /// <summary>
    /// The customers or suppliers of the kind and node type whose code or a name contains the
    /// text; with an item id, only those that have a special price for the item.
    /// </summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerSuppliersBy(string text, CustomerSupplierVO.Kinds kind,
        CustomerSupplierVO.NodeTypes nodeType, Guid itemId)
    {
        text ??= "";
        var query = Session.Query<CustomerSupplierVO>().Where(c => c.Kind == kind && c.NodeType == nodeType
            && (c.Code.Contains(text) || c.LocalName.Contains(text) || c.EnglishName.Contains(text) || c.CellPhone.Contains(text)));
        if (itemId != Guid.Empty)
        {
            var ids = Session.Query<CustomerSupplierItemPricesVO>().Where(p => p.Item.Id == itemId).Select(p => p.CustomerSupplier.Id);
            query = query.Where(c => ids.Contains(c.Id));
        }
        return await query.OrderBy(c => c.Number).ToListAsync();
    }

    /// <summary>The kind stored for a kind the lists name (the clients and supplier lists pass their index kinds).</summary>
    public static CustomerSupplierVO.Kinds StoredKind(CustomerSupplierVO.Kinds kind) => kind switch
    {
        CustomerSupplierVO.Kinds.CustomerIndex => CustomerSupplierVO.Kinds.Customer,
        CustomerSupplierVO.Kinds.SupplierIndex => CustomerSupplierVO.Kinds.Supplier,
        _ => kind,
    };

    private IQueryable<CustomerSupplierVO> OfKind(CustomerSupplierVO.Kinds kind)
    {
        kind = StoredKind(kind);
        return Session.Query<CustomerSupplierVO>().Where(c => c.Kind == kind);
    }

    public async Task<int> getLastNumber(CustomerSupplierVO.Kinds kind) =>
        await GetMaxNumber<CustomerSupplierVO>("Number", "e.Kind = :p", kind) + 1;

    /// <summary>True when another customer or supplier of the kind has the code.</summary>
    public async Task<bool> IsCodeExisted(CustomerSupplierVO customerSupplier) =>
        await OfKind(customerSupplier.Kind).AnyAsync(c => c.Code == customerSupplier.Code && c.Id != customerSupplier.Id);

    public async Task<bool> IsCellPhoneExisted(CustomerSupplierVO customerSupplier) =>
        await OfKind(customerSupplier.Kind).AnyAsync(c => c.CellPhone == customerSupplier.CellPhone && c.Id != customerSupplier.Id);

    public async Task<IList<CustomerSupplierVO>> GetChildren(Guid parentId) =>
        await Session.Query<CustomerSupplierVO>().Where(c => c.Parent.Id == parentId).OrderBy(c => c.Number).ToListAsync();

    public async Task<bool> HasMovements(Guid id) =>
        await Session.Query<TeacherVO>().AnyAsync(t => t.Customer.Id == id || t.Supplier.Id == id)
        || await Session.Query<VoucherItemVO>().AnyAsync(i => i.CustomerSupplier.Id == id)
        || await Session.Query<VoucherVO>().AnyAsync(v => v.Beneficiary.Id == id);

    public async Task<CustomerSupplierVO> GetFirst(CustomerSupplierVO.Kinds kind) =>
        await OfKind(kind).OrderBy(c => c.Number).FirstOrDefaultAsync();

    public async Task<CustomerSupplierVO> GetLast(CustomerSupplierVO.Kinds kind) =>
        await OfKind(kind).OrderByDescending(c => c.Number).FirstOrDefaultAsync();

    public async Task<CustomerSupplierVO> GetNext(int number, CustomerSupplierVO.Kinds kind) =>
        await OfKind(kind).Where(c => c.Number > number).OrderBy(c => c.Number).FirstOrDefaultAsync();

    public async Task<CustomerSupplierVO> GetPrevious(int number, CustomerSupplierVO.Kinds kind) =>
        await OfKind(kind).Where(c => c.Number < number).OrderByDescending(c => c.Number).FirstOrDefaultAsync();

    public async Task<IList<CustomerSupplierVO>> GetAll(CustomerSupplierVO.Kinds kind) =>
        await OfKind(kind).OrderBy(c => c.Number).ToListAsync();

    public async Task<IList<CustomerSupplierVO>> GetByAccount(Guid accountId) =>
        await Session.Query<CustomerSupplierVO>().Where(c => c.Account.Id == accountId || c.Parent.Account.Id == accountId)
            .OrderBy(c => c.Number).ToListAsync();

    /// <summary>
    /// The customers or suppliers of the kind (with the leads when asked) whose code, a name or a
    /// phone contains the text, under the parent, of one of the representatives, or the one
    /// customer, as far as those are set.
    /// </summary>
    public async Task<IList<CustomerSupplierVO>> GetList(string text, CustomerSupplierVO.Kinds kind, bool includeLeads, Guid parentId,
        Guid customerId, IList<Guid> representativeIds)
    {
        text ??= "";
        var query = OfKind(kind).Where(c => c.Code.Contains(text) || c.LocalName.Contains(text) || c.EnglishName.Contains(text)
            || c.CellPhone.Contains(text) || c.LandPhone.Contains(text));
        if (!includeLeads)
            query = query.Where(c => c.IsLead != CommonVO.ToggleOption.Yes);
        if (parentId != Guid.Empty)
            query = query.Where(c => c.Parent.Id == parentId || c.Id == parentId);
        if (customerId != Guid.Empty)
            query = query.Where(c => c.Id == customerId);
        if (representativeIds != null && representativeIds.Count > 0)
        {
            var ids = Session.Query<Data.VO.Accounts.Representative.CustomerSupplierRepresentativeVO>()
                .Where(r => representativeIds.Contains(r.Representative.Id)).Select(r => r.CustomerSupplier.Id);
            query = query.Where(c => ids.Contains(c.Id));
        }
        return await query.OrderBy(c => c.Number).ToListAsync();
    }

    public async Task<IList<CardLogVO>> GetCardLogs(Guid customerSupplierId) =>
        await Session.Query<CardLogVO>().Where(l => l.CustomerSupplier.Id == customerSupplierId)
            .OrderByDescending(l => l.ActionDate).ToListAsync();

    public async Task<IList<Data.VO.Accounts.Representative.CustomerSupplierRepresentativeVO>> GetRepresentatives(Guid customerSupplierId) =>
        await Session.Query<Data.VO.Accounts.Representative.CustomerSupplierRepresentativeVO>()
            .Where(r => r.CustomerSupplier.Id == customerSupplierId).ToListAsync();

    /// <summary>The stored customer and supplier settings, or the defaults when none are stored.</summary>
    public async Task<Data.VO.Settings.CustomerSupplierSettingVO> GetCustomerSupplierSetting() =>
        await Session.Query<Data.VO.Settings.CustomerSupplierSettingVO>().FirstOrDefaultAsync() ?? new Data.VO.Settings.CustomerSupplierSettingVO();

    /// <summary>The contacts (of the customer or supplier when given) whose name or a phone contains the text.</summary>
    public async Task<IList<Data.VO.Commons.ContactVO>> GetContacts(Guid? customerSupplierId, string text)
    {
        text ??= "";
        var query = Session.Query<Data.VO.Commons.ContactVO>().Where(c => c.LocalName.Contains(text) || c.EnglishName.Contains(text)
            || c.CellPhone.Contains(text) || c.LandPhone.Contains(text) || c.Email.Contains(text));
        if (customerSupplierId != null)
            query = query.Where(c => c.CustomerSupplier.Id == customerSupplierId.Value);
        return await query.ToListAsync();
    }

    /// <summary>True for the node types that hold other customers or suppliers.</summary>
    public static bool IsGroup(CustomerSupplierVO.NodeTypes type) =>
        type is CustomerSupplierVO.NodeTypes.Group or CustomerSupplierVO.NodeTypes.Main or CustomerSupplierVO.NodeTypes.SubTotal;

    /// <summary>
    /// The customers or suppliers of the kind and of the group or detail kind of the node type
    /// whose code, a name or a phone contains the text, narrowed by what is set: kept under the
    /// account, active only, under one of the parents or the parent, linked to the
    /// representative, of the status (active or not); leads only when asked.
    /// </summary>
    public async Task<IList<CustomerSupplierVO>> GetCustomerSupplier(string text, CustomerSupplierVO.Kinds kind, CustomerSupplierVO.NodeTypes nodeType,
        Guid? accountId, bool activeOnly, IList<Guid> parentIds, Guid? representativeId, Guid? parentId, bool? status, bool includeLeads)
    {
        var list = await GetList(text, kind, includeLeads, parentId ?? Guid.Empty, Guid.Empty,
            representativeId == null ? null : new List<Guid> { representativeId.Value });
        return list.Where(c => IsGroup(c.NodeType) == IsGroup(nodeType)
            && (parentId == null || c.Id != parentId)
            && (accountId == null || c.Account?.Id == accountId || c.Parent?.Account?.Id == accountId)
            && (!activeOnly || c.IsActive)
            && (status == null || c.IsActive == status.Value)
            && (parentIds == null || parentIds.Count == 0 || c.Parent != null && parentIds.Contains(c.Parent.Id))).ToList();
    }

    /// <summary>
    /// Rows of object[] {lease Id, tenant Id, real estate name, unit name} of the latest lease
    /// (by start date) of each of the tenants.
    /// </summary>
    public async Task<System.Collections.IList> GetTenantLeaseInfo(IList<Guid> tenantIds)
    {
        if (tenantIds.Count == 0)
            return new List<object[]>();
        var leases = await Session.Query<Data.VO.RealEstate.LeaseVO>().Where(l => tenantIds.Contains(l.Tenant.Id))
            .OrderByDescending(l => l.StartDate).ToListAsync();
        return leases.GroupBy(l => l.Tenant.Id).Select(g => g.First())
            .Select(l => new object[] { l.Id, l.Tenant.Id, l.RealEstateUnit?.RealEstate?.Name, l.RealEstateUnit?.Name }).ToList();
    }
}
