using System.Collections;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.Settings;
using Data.VO.Store;
using NHibernate;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class InvoiceDAO : RepositoryBase
{
    public static readonly InvoiceVO.Kinds[] SaleKinds = [InvoiceVO.Kinds.Sales, InvoiceVO.Kinds.POS, InvoiceVO.Kinds.SalesReturn];

    public static readonly InvoiceVO.Kinds[] PurchaseKinds = [InvoiceVO.Kinds.Purchases, InvoiceVO.Kinds.PurchaseReturn,
        InvoiceVO.Kinds.GoodsReceiptNote];

    public async Task<InvoiceVO> GetBy(Guid id) => await GetBy<InvoiceVO>(id);

    /// <summary>Saves the entity; a saved invoice is put on stock as it now stands (posted or not).</summary>
    public override async Task<string> PersistAsync(EntityBase entity)
    {
        string message = await base.PersistAsync(entity);
        if (entity is InvoiceVO invoice)
            await new InvoiceItemMovementDAO().PostInvoice(await GetBy(invoice.Id) ?? invoice);
        return message;
    }

    /// <summary>Merges the entity; a merged invoice is put on stock as it now stands (posted or not).</summary>
    public override async Task<string> MergeAsync(EntityBase entity)
    {
        string message = await base.MergeAsync(entity);
        if (entity is InvoiceVO invoice)
            await new InvoiceItemMovementDAO().PostInvoice(await GetBy(invoice.Id));
        return message;
    }

    /// <summary>Deletes the entity; an invoice is taken off stock first.</summary>
    public override async Task<string> DeleteAsync(EntityBase entity)
    {
        if (entity is InvoiceVO invoice && invoice.Id != Guid.Empty)
        {
            var movementDao = new InvoiceItemMovementDAO();
            var items = (await GetBy(invoice.Id))?.InvoiceItems.Where(o => o.Item != null).Select(o => o.Item).ToList() ?? new List<ItemVO>();
            await movementDao.ReplaceForInvoice(invoice.Id, new List<InvoiceItemMovementVO>());
            string message = await base.DeleteAsync(entity);
            await movementDao.UpdateItemBalances(items);
            return message;
        }
        return await base.DeleteAsync(entity);
    }

    /// <summary>The next code of the property's invoices.</summary>
    public Task<string> GetNextInvoiceCode(InvoicePropertiesVO invoiceProperty) =>
        GetNextCode<InvoiceVO>("Code", "e.InvoiceProperty.Id = :p", invoiceProperty.Id);

    public async Task<bool> IsCodeExist(InvoiceVO invoice) =>
        await Session.Query<InvoiceVO>().AnyAsync(o => o.InvoiceProperty.Id == invoice.InvoiceProperty.Id
            && o.Code == invoice.Code && o.Id != invoice.Id && !o.IsDeleted);

    private IQueryable<InvoiceVO> OfProperty(Guid propertyId) =>
        Session.Query<InvoiceVO>().Where(o => o.InvoiceProperty.Id == propertyId && !o.IsDeleted);

    /// <summary>The invoice of the property with the code.</summary>
    public async Task<InvoiceVO> GetByCode(string code, Guid propertyId) =>
        await OfProperty(propertyId).Where(o => o.Code == code).FirstOrDefaultAsync();

    /// <summary>The property's invoice of the day.</summary>
    public async Task<InvoiceVO> GetInvoiceBy(DateTime invoiceDate, InvoicePropertiesVO invoiceProperty)
    {
        DateTime day = invoiceDate.Date, next = invoiceDate.Date.AddDays(1);
        return await OfProperty(invoiceProperty.Id).Where(o => o.InvoiceDate >= day && o.InvoiceDate < next)
            .OrderBy(o => o.InvoiceDate).FirstOrDefaultAsync();
    }

    /// <summary>The property's invoices in saving order (date, then code as a number).</summary>
    private async Task<IList<InvoiceVO>> Ordered(Guid propertyId) =>
        (await OfProperty(propertyId).ToListAsync())
            .OrderBy(o => long.TryParse(o.Code, out long n) ? n : long.MaxValue).ThenBy(o => o.Code).ToList();

    public async Task<InvoiceVO> GetFirst(Guid propertyId) => (await Ordered(propertyId)).FirstOrDefault();

    /// <summary>The last saved invoice of the invoice's property.</summary>
    public async Task<InvoiceVO> GetLastInvoice(InvoiceVO invoice) =>
        invoice?.InvoiceProperty == null ? null : (await Ordered(invoice.InvoiceProperty.Id)).LastOrDefault();

    /// <summary>The invoice after (or before) the invoice in its property; the first or last one for an unsaved invoice.</summary>
    public async Task<InvoiceVO> GetSibling(InvoiceVO invoice, int step)
    {
        var list = await Ordered(invoice.InvoiceProperty.Id);
        int index = list.ToList().FindIndex(o => o.Id == invoice.Id);
        if (index < 0)
            return step > 0 ? list.FirstOrDefault() : list.LastOrDefault();
        index += step;
        return index >= 0 && index < list.Count ? list[index] : null;
    }

    /// <summary>
    /// The invoices (not deleted) of the period, by invoice date or with byDueDate by due date,
    /// matching the filters that are set; code range and texts compare as the screens type them.
    /// </summary>
    public async Task<IList<InvoiceVO>> GetInvoicesBy(DateTime from, DateTime to, bool byDueDate, InvoiceVO.Kinds? kind,
        IList<InvoiceVO.InvoiceTypes> types, IList<Guid> propertyIds, bool? isPosted, bool? isPointOfSale, bool? isCashedUp,
        string code, int fromCode, int toCode, string bookNumber, string document, string note, string clientName,
        Guid? customerId, Guid? branchId, Guid? currencyId, IList<Guid> costCenterIds, Guid? representativeId, Guid? itemId,
        bool? isImported, bool? onHold)
    {
        var query = Session.Query<InvoiceVO>().Where(o => !o.IsDeleted);
        query = byDueDate
            ? query.Where(o => o.DueDate >= from && o.DueDate <= to)
            : query.Where(o => o.InvoiceDate >= from && o.InvoiceDate <= to);
        if (kind != null && kind != InvoiceVO.Kinds.All)
            query = query.Where(o => o.Kind == kind.Value);
        if (types?.Count > 0)
            query = query.Where(o => types.Contains(o.Type.Value));
        if (propertyIds?.Count > 0)
            query = query.Where(o => propertyIds.Contains(o.InvoiceProperty.Id));
        if (isPosted != null)
            query = query.Where(o => o.IsPost == isPosted.Value);
        if (isPointOfSale != null)
            query = query.Where(o => o.InvoiceProperty.IsPointOfSale == isPointOfSale.Value);
        if (isCashedUp != null)
            query = query.Where(o => o.IsCashedUp == isCashedUp.Value);
        if (!string.IsNullOrEmpty(code))
            query = query.Where(o => o.Code == code);
        if (!string.IsNullOrEmpty(bookNumber))
            query = query.Where(o => o.BookNumber.Contains(bookNumber));
        if (!string.IsNullOrEmpty(document))
            query = query.Where(o => o.Document.Contains(document));
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        if (customerId != null && customerId != Guid.Empty)
            query = query.Where(o => o.CustomerSupplier.Id == customerId.Value);
        else if (!string.IsNullOrEmpty(clientName))
            query = query.Where(o => o.ClientName.Contains(clientName) || o.CustomerSupplier.LocalName.Contains(clientName)
                || o.CustomerSupplier.EnglishName.Contains(clientName));
        if (branchId != null && branchId != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branchId.Value);
        if (currencyId != null && currencyId != Guid.Empty)
            query = query.Where(o => o.Currency.Id == currencyId.Value);
        if (costCenterIds?.Count > 0)
            query = query.Where(o => costCenterIds.Contains(o.CostCenter.Id));
        if (representativeId != null && representativeId != Guid.Empty)
            query = query.Where(o => o.Representative.Id == representativeId.Value);
        if (itemId != null && itemId != Guid.Empty)
            query = query.Where(o => o.InvoiceItems.Any(i => i.Item.Id == itemId.Value));
        if (isImported != null)
            query = query.Where(o => o.IsImported == isImported.Value);
        if (onHold != null)
            query = query.Where(o => o.IsOnHold == onHold.Value);
        var list = await query.OrderBy(o => o.InvoiceDate).ToListAsync();
        if (fromCode > 0 || toCode > 0)
            list = list.Where(o => long.TryParse(o.Code, out long n) && (fromCode <= 0 || n >= fromCode) && (toCode <= 0 || n <= toCode)).ToList();
        return list;
    }

    /// <summary>The price of the item's last purchase line (the last sale line for sale kinds when it was never bought).</summary>
    public async Task<decimal> GetLastEntryPrice(InvoiceVO.Kinds kind, ItemVO item)
    {
        var lines = Session.Query<InvoiceItemVO>().Where(o => o.Item.Id == item.Id && !o.Invoice.IsDeleted);
        var price = await lines.Where(o => PurchaseKinds.Contains(o.Invoice.Kind))
            .OrderByDescending(o => o.Invoice.InvoiceDate).Select(o => (decimal?)o.ItemPrice).FirstOrDefaultAsync();
        if (price == null && SaleKinds.Contains(kind))
            price = await lines.Where(o => o.Invoice.Kind == kind)
                .OrderByDescending(o => o.Invoice.InvoiceDate).Select(o => (decimal?)o.ItemPrice).FirstOrDefaultAsync();
        return price ?? item.LastEntryPrice;
    }

    private const string LineColumns = "ii.Id, ii.ItemPrice, ii.DiscountedMoney, ii.Quantity, ii.TaxAmount, ii.Total, "
        + "it.LocalName, it.EnglishName, it.Code, inv.Id, inv.Code, st.LocalName, st.EnglishName, g.LocalName, g.EnglishName, "
        + "un.LocalName, un.EnglishName, col.LocalName, col.EnglishName, sz.LocalName, sz.EnglishName, "
        + "cc.Code, cc.LocalName, cc.EnglishName, acc.Code, acc.LocalName, acc.EnglishName";

    private const string LineJoins = " from InvoiceItemVO ii join ii.Invoice inv join ii.Item it left join ii.Store st left join it.ItemGroup g "
        + "left join ii.Unit un left join ii.ItemColor col left join ii.ItemSize sz left join ii.CostCenter cc left join ii.ItemAccount acc";

    private async Task<IList> Lines(string extraColumns, string extraJoins, string code, List<Guid> invoiceIds)
    {
        bool byIds = invoiceIds?.Count > 0;
        string where = byIds ? "inv.Id in (:ids)" : "inv.Code = :code";
        var query = Session.CreateQuery($"select {LineColumns}{extraColumns}{LineJoins}{extraJoins} where {where} and inv.IsDeleted = false "
            + "order by inv.InvoiceDate, inv.Code, ii.ItemSequence");
        if (byIds)
            query.SetParameterList("ids", invoiceIds);
        else
            query.SetParameter("code", code ?? "");
        return await query.ListAsync();
    }

    /// <summary>
    /// Rows of the lines of the invoices (of the code when no ids are given): the line columns
    /// 0-26 (line, item, invoice, store, group, unit, colour, size, cost centre, account), then
    /// InvoiceDate, InvoiceTime and the representative's names.
    /// </summary>
    public Task<IList> GetInvoiceItemsBy(string code, List<Guid> invoiceIds) =>
        Lines(", inv.InvoiceDate, inv.InvoiceTime, rep.LocalName, rep.EnglishName", " left join inv.Representative rep", code, invoiceIds);

    /// <summary>The line columns 0-26, then the quantity already returned and the item id.</summary>
    public Task<IList> GetInvoiceItemsForReturn(string code, List<Guid> invoiceIds) =>
        Lines(", ii.QuantityReturned, it.Id", "", code, invoiceIds);

    /// <summary>
    /// The line columns 0-26 of the posted sale (or purchase) lines of the period, limited to the
    /// accounts, cost centres, items and customers given.
    /// </summary>
    public async Task<IList> GetCostCenterItemSummary(DateTime from, DateTime to, List<Guid> accountIds, List<Guid> costCenterIds,
        List<Guid> itemIds, List<Guid> customerIds, BranchVO branch, InvoiceVO.AccountTypes accountType)
    {
        var where = new List<string> { "inv.InvoiceDate >= :from", "inv.InvoiceDate <= :to", "inv.IsDeleted = false", "inv.Kind in (:kinds)" };
        if (accountIds?.Count > 0)
            where.Add("acc.Id in (:accounts)");
        if (costCenterIds?.Count > 0)
            where.Add("cc.Id in (:costCenters)");
        if (itemIds?.Count > 0)
            where.Add("it.Id in (:items)");
        if (customerIds?.Count > 0)
            where.Add("inv.CustomerSupplier.Id in (:customers)");
        if (branch != null)
            where.Add("inv.Branch.Id = :branch");
        var query = Session.CreateQuery($"select {LineColumns}{LineJoins} where {string.Join(" and ", where)} order by cc.Code, it.Code")
            .SetParameter("from", from).SetParameter("to", to)
            .SetParameterList("kinds", accountType == InvoiceVO.AccountTypes.Sales ? SaleKinds : PurchaseKinds);
        if (accountIds?.Count > 0)
            query.SetParameterList("accounts", accountIds);
        if (costCenterIds?.Count > 0)
            query.SetParameterList("costCenters", costCenterIds);
        if (itemIds?.Count > 0)
            query.SetParameterList("items", itemIds);
        if (customerIds?.Count > 0)
            query.SetParameterList("customers", customerIds);
        if (branch != null)
            query.SetParameter("branch", branch.Id);
        return await query.ListAsync();
    }

    /// <summary>
    /// What the invoice screen loads, as result sets: 0 units (Id, LocalName, EnglishName, Code,
    /// Kind), 1 taxes (Id, LocalName, EnglishName, Code, TaxKind, PercentageTax, AccountTax,
    /// TaxCategory), 2 stores (Id, LocalName, EnglishName, Code, Kind, IsMain), 3 cost centres,
    /// 4 whether taxes are enabled, 5 colours (as units), 6 currencies, 7 the default property
    /// of the kind, 8 the user's [quantity lock, price lock], 9 projects, 10 the invoice settings.
    /// </summary>
    public async Task<IList> GetObjectsList(InvoiceVO.Kinds kind, bool isPointOfSale, ItemAttributeVO.Kinds unit, StoreVO.Kinds store,
        InvoiceVO invoice, Guid invoiceId, InvoicePropertiesVO invoiceProperty, bool isTouchScreen)
    {
        var unitKind = unit is ItemAttributeVO.Kinds.Unit or ItemAttributeVO.Kinds.PackingUnit ? unit : ItemAttributeVO.Kinds.Unit;
        var storeKind = StoreDAO.StoredKind(store) == StoreVO.Kinds.ItemGroup ? StoreVO.Kinds.ItemGroup : StoreVO.Kinds.Store;
        const string attributes = "select a.Id, a.LocalName, a.EnglishName, a.Code, a.Kind from ItemAttributeVO a where a.Kind = :kind order by a.Code";
        var units = await Session.CreateQuery(attributes).SetParameter("kind", unitKind).ListAsync();
        var taxes = await Session.CreateQuery("select t.Id, t.LocalName, t.EnglishName, t.Code, t.TaxKind, t.PercentageTax, t.AccountTax, t.TaxCategory "
            + "from TaxVO t order by t.Number").ListAsync();
        var stores = await Session.CreateQuery("select s.Id, s.LocalName, s.EnglishName, s.Code, s.Kind, s.IsMain from StoreVO s "
            + "where s.Kind = :kind order by s.Code").SetParameter("kind", storeKind).ListAsync();
        var costCenters = await Session.Query<CostCenterVO>().OrderBy(o => o.Code).ToListAsync();
        var taxSetting = await Session.Query<TaxSettingVO>().FirstOrDefaultAsync();
        var taxEnable = new List<object> { taxSetting?.TaxEnable ?? false };
        var colors = await Session.CreateQuery(attributes).SetParameter("kind", ItemAttributeVO.Kinds.Color).ListAsync();
        var currencies = await Session.Query<CurrencyVO>().OrderBy(o => o.Number).ToListAsync();
        var properties = new List<InvoicePropertiesVO>();
        var property = invoiceProperty ?? await Session.Query<InvoicePropertiesVO>()
            .Where(o => o.InvoiceKind == kind && o.IsPointOfSale == isPointOfSale && o.IsTouchScreen == isTouchScreen)
            .OrderByDescending(o => o.IsDefault).ThenBy(o => o.IdNumber).FirstOrDefaultAsync()
            ?? await new InvoicePropertiesDAO().GetInvoicePropertyDefault(kind, isPointOfSale);
        if (property != null)
            properties.Add(property);
        var user = AppBaseEntity.Instance?.UserCurrentStatic;
        var locks = new List<object[]>();
        if (user != null)
            locks.Add([user.QuantityLock, user.ItemPriceLock]);
        var projects = await Session.Query<ProjectVO>().OrderBy(o => o.Code).ToListAsync();
        var settings = await Session.Query<InvoiceSettingsVO>().Take(1).ToListAsync();
        if (settings.Count == 0)
            settings.Add(null);
        return new ArrayList { units, taxes, stores, costCenters, taxEnable, colors, currencies, properties, locks, projects, settings };
    }
    /// <summary>The default tax of the kind, read at once for the invoice grid's defaults.</summary>
    public TaxVO GetDefaultTaxNow(TaxVO.TaxKinds kind) =>
        Session.Query<TaxVO>().Where(o => o.TaxKind == kind).OrderByDescending(o => o.IsDefault).ThenBy(o => o.Number).FirstOrDefault();

    /// <summary>The payments made on the invoice.</summary>
    public async Task<IList<InvoiceVoucherVO>> GetInvoiceVouchers(Guid invoiceId) =>
        await Session.Query<InvoiceVoucherVO>().Where(o => o.Invoice.Id == invoiceId).ToListAsync();

    public async Task<T> GetFirst<T>() where T : EntityBase => await Session.Query<T>().FirstOrDefaultAsync();
    /// <summary>
    /// Rows of the invoice lines of the period with the order each came from: line Id, ItemPrice,
    /// DiscountedMoney, Quantity, TaxAmount, Total, item names and Code, invoice Id, Code,
    /// InvoiceDate, Kind, customer names, store names, group names, unit, colour and size names,
    /// then (null when the line came from no order) the order line's Quantity, QuantityDelivered,
    /// QuantityLeft, ItemPrice and the order's Id, Code, OrderDate, Kind, OrderType, Status.
    /// </summary>
    public async Task<IList> GetInvoiceOrderReport(DateTime fromDate, DateTime toDate, List<Guid> itemIds, Guid? store, Guid? itemGroup,
        Guid? itemClass, InvoiceVO.Kinds? invoiceKind, BranchVO branch, Guid? currency, CostCenterVO costCenter, string clientName,
        string bookNumber, string document, string note, List<Guid> userIds, InvoicePropertiesVO invoiceProperty,
        OrderVO.OrderTypes? orderType, OrderVO.Statuses? orderStatus)
    {
        var where = new List<string> { "inv.InvoiceDate >= :from", "inv.InvoiceDate <= :to", "inv.IsDeleted = false" };
        var parameters = new Dictionary<string, object> { ["from"] = fromDate, ["to"] = toDate };
        void Add(bool condition, string clause, string name, object value)
        {
            if (!condition)
                return;
            where.Add(clause);
            parameters[name] = value;
        }
        Add(itemIds?.Count > 0, "it.Id in (:items)", "items", itemIds);
        Add(store != null && store != Guid.Empty, "st.Id = :store", "store", store);
        Add(itemGroup != null && itemGroup != Guid.Empty, "g.Id = :group", "group", itemGroup);
        Add(itemClass != null && itemClass != Guid.Empty, "it.ItemClass.Id = :itemClass", "itemClass", itemClass);
        Add(invoiceKind != null, "inv.Kind = :kind", "kind", invoiceKind);
        Add(branch != null, "inv.Branch.Id = :branch", "branch", branch?.Id);
        Add(currency != null && currency != Guid.Empty, "inv.Currency.Id = :currency", "currency", currency);
        Add(costCenter != null, "(ii.CostCenter.Id = :costCenter or inv.CostCenter.Id = :costCenter)", "costCenter", costCenter?.Id);
        Add(!string.IsNullOrEmpty(clientName), "(inv.ClientName like :client or cs.LocalName like :client or cs.EnglishName like :client)",
            "client", $"%{clientName}%");
        Add(!string.IsNullOrEmpty(bookNumber), "inv.BookNumber = :bookNumber", "bookNumber", bookNumber);
        Add(!string.IsNullOrEmpty(document), "inv.Document like :document", "document", $"%{document}%");
        Add(!string.IsNullOrEmpty(note), "inv.Note like :note", "note", $"%{note}%");
        Add(userIds?.Count > 0, "inv.UserEdited.Id in (:users)", "users", userIds);
        Add(invoiceProperty != null, "inv.InvoiceProperty.Id = :property", "property", invoiceProperty?.Id);
        Add(orderType != null, "o.OrderType = :orderType", "orderType", orderType);
        Add(orderStatus != null, "o.Status = :orderStatus", "orderStatus", orderStatus);
        var query = Session.CreateQuery("select ii.Id, ii.ItemPrice, ii.DiscountedMoney, ii.Quantity, ii.TaxAmount, ii.Total, "
            + "it.LocalName, it.EnglishName, it.Code, inv.Id, inv.Code, inv.InvoiceDate, inv.Kind, cs.LocalName, cs.EnglishName, "
            + "st.LocalName, st.EnglishName, g.LocalName, g.EnglishName, un.LocalName, un.EnglishName, col.LocalName, col.EnglishName, "
            + "sz.LocalName, sz.EnglishName, oi.Quantity, oi.QuantityDelivered, oi.QuantityLeft, oi.ItemPrice, "
            + "o.Id, o.Code, o.OrderDate, o.Kind, o.OrderType, o.Status "
            + "from InvoiceItemVO ii join ii.Invoice inv join ii.Item it left join it.ItemGroup g left join ii.Store st "
            + "left join inv.CustomerSupplier cs left join ii.Unit un left join ii.ItemColor col left join ii.ItemSize sz "
            + "left join ii.OrderItemSource oi left join oi.OrderParent o "
            + $"where {string.Join(" and ", where)} order by inv.InvoiceDate, inv.Code, ii.ItemSequence");
        foreach (var parameter in parameters)
        {
            if (parameter.Value is IEnumerable<Guid> list)
                query.SetParameterList(parameter.Key, list);
            else
                query.SetParameter(parameter.Key, parameter.Value);
        }
        return await query.ListAsync();
    }
    /// <summary>The stored invoice lines of the ids.</summary>
    public async Task<IList<InvoiceItemVO>> GetLines(IList<Guid> lineIds)
    {
        if (lineIds == null || lineIds.Count == 0)
            return new List<InvoiceItemVO>();
        return await Session.Query<InvoiceItemVO>().Where(o => lineIds.Contains(o.Id)).ToListAsync();
    }

    /// <summary>The invoice's lines, of the items when given.</summary>
    public async Task<IList<InvoiceItemVO>> GetLines(Guid invoiceId, IList<Guid> itemIds)
    {
        var query = Session.Query<InvoiceItemVO>().Where(o => o.Invoice.Id == invoiceId);
        if (itemIds?.Count > 0)
            query = query.Where(o => itemIds.Contains(o.Item.Id));
        return await query.OrderBy(o => o.ItemSequence).ToListAsync();
    }

    /// <summary>The lines of the (undeleted) return invoices made from the invoice.</summary>
    public async Task<IList<InvoiceItemVO>> GetReturnLines(Guid invoiceId) =>
        await Session.Query<InvoiceItemVO>().Where(o => o.InvoiceItemReturn.InvoiceItemSource.Invoice.Id == invoiceId && !o.Invoice.IsDeleted)
            .OrderBy(o => o.Invoice.InvoiceDate).ToListAsync();

    /// <summary>True when the record is stored, read at once.</summary>
    public bool Exists<T>(Guid id) where T : EntityBase => Session.Query<T>().Any(o => o.Id == id);
    /// <summary>The serial numbers of the items (all when none) and code; availableOnly leaves out the sold ones.</summary>
    public async Task<IList<ItemSerialNumberVO>> GetSerialNumbers(IList<Guid> itemIds, string serialNumber, bool availableOnly)
    {
        var query = Session.Query<ItemSerialNumberVO>();
        if (itemIds?.Count > 0)
            query = query.Where(o => itemIds.Contains(o.Item.Id));
        if (!string.IsNullOrEmpty(serialNumber))
            query = query.Where(o => o.SerialNumber.Contains(serialNumber));
        if (availableOnly)
            query = query.Where(o => o.InvoiceItemOut == null);
        return await query.OrderBy(o => o.SerialNumber).ToListAsync();
    }

    /// <summary>The expiry dates received on the lines of the items (all when none) and store, expiring in the period, with quantity left.</summary>
    public async Task<IList<ItemExpiryDateInVO>> GetExpiryDatesIn(DateTime from, DateTime to, IList<Guid> itemIds, Guid? storeId)
    {
        var query = Session.Query<InvoiceItemVO>().Where(o => o.ItemExpiryDateIn != null && !o.Invoice.IsDeleted
            && o.ItemExpiryDateIn.ExpiryDate >= from && o.ItemExpiryDateIn.ExpiryDate <= to && o.ItemExpiryDateIn.QuantityLeft > 0);
        if (itemIds?.Count > 0)
            query = query.Where(o => itemIds.Contains(o.Item.Id));
        if (storeId != null && storeId != Guid.Empty)
            query = query.Where(o => o.Store.Id == storeId.Value);
        return (await query.Select(o => o.ItemExpiryDateIn).ToListAsync()).Distinct().OrderBy(o => o.ExpiryDate).ToList();
    }

    /// <summary>The loyalty point movements of the period, of the customer when given.</summary>
    public async Task<IList<LoyaltyPointVO>> GetLoyaltyPoints(DateTime from, DateTime to, Guid? customerId)
    {
        var query = Session.Query<LoyaltyPointVO>().Where(o => o.MovementDate >= from && o.MovementDate <= to);
        if (customerId != null)
            query = query.Where(o => o.CustomerSupplier.Id == customerId.Value);
        return await query.OrderBy(o => o.MovementDate).ToListAsync();
    }
    /// <summary>The colours (or, for other kinds, the sizes) of the item brought into the store by purchase-like invoices.</summary>
    public async Task<IList<ItemAttributeVO>> GetPurchasedAttributes(ItemAttributeVO.Kinds kind, Guid itemId, Guid? storeId)
    {
        var lines = Session.Query<InvoiceItemVO>().Where(o => o.Item.Id == itemId && !o.Invoice.IsDeleted
            && (PurchaseKinds.Contains(o.Invoice.Kind) || o.Invoice.Kind == InvoiceVO.Kinds.ItemOpeningBalance));
        if (storeId != null && storeId != Guid.Empty)
            lines = lines.Where(o => o.Store.Id == storeId.Value);
        bool color = kind is ItemAttributeVO.Kinds.Color or ItemAttributeVO.Kinds.ItemColor;
        var attributes = color
            ? await lines.Where(o => o.ItemColor != null).Select(o => o.ItemColor).ToListAsync()
            : await lines.Where(o => o.ItemSize != null).Select(o => o.ItemSize).ToListAsync();
        return attributes.GroupBy(o => o.Id).Select(g => g.First()).OrderBy(o => o.Code).ToList();
    }

    /// <summary>The expiry date record of the item received with that expiry date.</summary>
    public async Task<ItemExpiryDateInVO> GetExpiryDateIn(Guid itemId, DateTime expiryDate) =>
        await Session.Query<InvoiceItemVO>().Where(o => o.Item.Id == itemId && o.ItemExpiryDateIn != null
                && o.ItemExpiryDateIn.ExpiryDate == expiryDate && !o.Invoice.IsDeleted)
            .Select(o => o.ItemExpiryDateIn).FirstOrDefaultAsync();
    /// <summary>The user's permissions on the menu entry of the form, null when the user has none listed.</summary>
    public async Task<Data.VO.UserAccess.UserMenuVO> GetUserMenu(Guid userId, string formId) =>
        await Session.Query<Data.VO.UserAccess.UserMenuVO>().Where(o => o.User.Id == userId && o.Menu.FormID == formId).FirstOrDefaultAsync();

    /// <summary>The payments made on the invoices.</summary>
    public async Task<IList<InvoiceVoucherVO>> GetInvoiceVouchers(IList<Guid> invoiceIds)
    {
        if (invoiceIds == null || invoiceIds.Count == 0)
            return new List<InvoiceVoucherVO>();
        return await Session.Query<InvoiceVoucherVO>().Where(o => invoiceIds.Contains(o.Invoice.Id)).ToListAsync();
    }

    /// <summary>The (undeleted) invoices paid by a voucher dated in the period.</summary>
    public async Task<IList<InvoiceVO>> GetInvoicesPaidBetween(DateTime from, DateTime to) =>
        (await Session.Query<InvoiceVoucherVO>().Where(o => o.Voucher.VoucherDate >= from && o.Voucher.VoucherDate <= to
                && !o.Voucher.IsDeleted && !o.Invoice.IsDeleted)
            .Select(o => o.Invoice).ToListAsync()).GroupBy(o => o.Id).Select(g => g.First()).ToList();

    /// <summary>The approval statuses held by the stored records of the type (its ApprovalStatuses), one per name.</summary>
    public async Task<IList<T>> GetApprovalStatusesOf<T>(Type ownerType) where T : EntityBase =>
        (await Session.CreateQuery($"select s from {ownerType.Name} e join e.ApprovalStatuses s").ListAsync<T>())
            .GroupBy(o => (o.LocalName, o.EnglishName)).Select(g => g.First()).ToList();

    /// <summary>
    /// The colours (or for other kinds the sizes) the item's serial numbers came into the store
    /// with; the serial number's own first.
    /// </summary>
    public IList<ItemAttributeVO> GetSerialNumberAttributes(ItemAttributeVO.Kinds kind, Guid itemId, Guid storeId, string serialNumber)
    {
        var serials = Session.Query<ItemSerialNumberVO>().Where(o => o.Item.Id == itemId && o.InvoiceItemIn.Store.Id == storeId).ToList();
        bool color = kind is ItemAttributeVO.Kinds.Color or ItemAttributeVO.Kinds.ItemColor;
        return serials.OrderByDescending(o => o.SerialNumber == serialNumber)
            .Select(o => color ? o.ItemColorIn : o.ItemSizeIn).Where(o => o != null)
            .GroupBy(o => o.Id).Select(g => g.First()).ToList();
    }

    /// <summary>The expiry dates of the item still holding quantity (or the one given), soonest first.</summary>
    public async Task<IList<ItemExpiryDateInVO>> GetExpiryDatesOfItem(Guid itemId, DateTime current) =>
        (await Session.Query<InvoiceItemVO>().Where(o => o.Item.Id == itemId && o.ItemExpiryDateIn != null && !o.Invoice.IsDeleted
                && (o.ItemExpiryDateIn.QuantityLeft > 0 || o.ItemExpiryDateIn.ExpiryDate == current))
            .Select(o => o.ItemExpiryDateIn).ToListAsync())
        .GroupBy(o => o.Id).Select(g => g.First()).OrderBy(o => o.ExpiryDate).ToList();

    /// <summary>The hanger number range (start, end) of the received line whose range holds the number; nulls when none does.</summary>
    public async Task<(int? start, int? end)> GetHangerRange(int number)
    {
        var line = await Session.Query<InvoiceItemVO>().Where(o => o.HangerNumberStart <= number && o.HangerNumberEnd >= number
                && !o.Invoice.IsDeleted && (PurchaseKinds.Contains(o.Invoice.Kind) || o.Invoice.Kind == InvoiceVO.Kinds.ItemOpeningBalance))
            .OrderByDescending(o => o.Invoice.InvoiceDate).FirstOrDefaultAsync();
        return (line?.HangerNumberStart, line?.HangerNumberEnd);
    }

    /// <summary>How many cost centres (sub ones only when asked) the account's ledger lines are bound to.</summary>
    public async Task<int> CountAccountCostCenters(Guid accountId, bool subOnly)
    {
        var lines = Session.Query<TeacherVO>().Where(o => o.Account.Id == accountId && o.CostCenter != null);
        if (subOnly)
            lines = lines.Where(o => o.CostCenter.IsSub);
        return (await lines.Select(o => o.CostCenter.Id).ToListAsync()).Distinct().Count();
    }

    /// <summary>The price plan (grade fee) price of the item and cost centre for the customer or its parent (grade).</summary>
    public async Task<decimal?> GetPricePlanPrice(Guid customerId, Guid? parentId, Guid itemId, Guid costCenterId)
    {
        Guid grade = parentId ?? customerId;
        var plans = await Session.Query<Data.VO.School.GradeFeeItemVO>().Where(o => o.Item.Id == itemId && o.CostCenter.Id == costCenterId
                && (o.GradeFee.Grade.Id == customerId || o.GradeFee.Grade.Id == grade))
            .Select(o => new { o.GradeFee.Grade.Id, o.ItemPrice }).ToListAsync();
        return (plans.FirstOrDefault(o => o.Id == customerId) ?? plans.FirstOrDefault())?.ItemPrice;
    }

    /// <summary>The (undeleted) maintenance job the invoice was made for.</summary>
    public async Task<Data.VO.Maintenance.MaintenanceJobVO> GetMaintenanceJob(InvoiceVO invoice) =>
        invoice == null || invoice.Id == Guid.Empty ? null
            : await Session.Query<Data.VO.Maintenance.MaintenanceJobVO>()
                .Where(o => !o.IsDeleted && o.MaintenanceJobInvoices.Any(i => i.Invoice.Id == invoice.Id)).FirstOrDefaultAsync();

    /// <summary>The customer's loyalty points: those earned since the date (all when none) less all spent, not below zero.</summary>
    public async Task<int> GetLoyaltyBalance(Guid customerId, DateTime? earnedSince)
    {
        var movements = Session.Query<LoyaltyPointVO>().Where(o => o.CustomerSupplier.Id == customerId);
        var earnedMovements = earnedSince == null ? movements : movements.Where(o => o.MovementDate >= earnedSince.Value);
        int earned = await earnedMovements.SumAsync(o => (int?)o.PointsIn) ?? 0;
        int spent = await movements.SumAsync(o => (int?)o.PointsOut) ?? 0;
        return Math.Max(0, earned - spent);
    }

    /// <summary>True when pharmacy integration is on for the branch (for any branch when none is given).</summary>
    public async Task<bool> IsPharmacyIntegrationEnabled(Guid? branchId) =>
        branchId == null
            ? await Session.Query<BranchVO>().AnyAsync(o => o.PharmacyIntegrationEnable)
            : await Session.Query<BranchVO>().AnyAsync(o => o.PharmacyIntegrationEnable && o.Id == branchId.Value);
}
