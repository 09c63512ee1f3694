using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using Business;
using Business.Store;
using Data;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.DAO.Settings;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Reports;
using Data.VO.Store.StockTransfer;
using FDM.Accounts;
using FDM.HR;

namespace FDM.Store;

public class OrderFDM : FDMBase
{
    /// <summary>The filters of the order screens and reports.</summary>
    public class Search : OrderDAO.Filter
    {
    }

    private readonly OrderDAO _dao = new();
    private readonly OrderPropertiesDAO _propertyDAO = new();
    private readonly StoreDAO _storeDAO = new();

    private static UserVO CurrentUser => AppBaseEntity.Instance.UserCurrentStatic;

    #region Orders

    public Task<OrderVO> GetOrderById(Guid id) => _dao.GetOrderById(id);

    /// <summary>The order of the property with the code typed in the search box.</summary>
    public Task<OrderVO> GetOrderBy(string code, OrderPropertiesVO orderProperty) => getOrderByCode(code?.Trim(), orderProperty);

    public Task<OrderVO> getOrderByCode(string code, OrderVO.OrderTypes orderType, OrderVO.Kinds kind, OrderVO.Statuses status) =>
        _dao.GetOrderByCode(code?.Trim(), orderType, kind, status);

    public Task<OrderVO> GetFirstOrder(OrderPropertiesVO orderProperty) => _dao.GetFirst(orderProperty.Id);

    public Task<OrderVO> GetLastOrder(OrderPropertiesVO orderProperty) => _dao.GetLast(orderProperty.Id);

    /// <summary>The next order of the same property, or the order itself at the end.</summary>
    public async Task<OrderVO> GetNextOrder(OrderVO order) =>
        await _dao.GetNext(order.OrderProperty.Id, order.Code) ?? order;

    /// <summary>The previous order of the same property, or the order itself at the start.</summary>
    public async Task<OrderVO> GetPreviousOrder(OrderVO order) =>
        await _dao.GetPrevious(order.OrderProperty.Id, order.Code) ?? order;

    /// <summary>
    /// A new order of the property: its kind, type, branch, currency and defaults, the next code of
    /// the property, and a line for each default value the property lists.
    /// </summary>
    public async Task<OrderVO> GetNewOrder(OrderPropertiesVO orderProperty)
    {
        // The order list opens a new order on the first order property.
        orderProperty ??= (await _propertyDAO.GetProbertyBy("")).FirstOrDefault();
        if (orderProperty == null)
            throw new BEException("Order Property", BEException.MessageNumber.FieldIsRequired);
        var currency = orderProperty.Currency ?? await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local);
        var order = new OrderVO
        {
            OrderProperty = orderProperty,
            Kind = orderProperty.OrderKind,
            OrderType = orderProperty.OrderType,
            Status = orderProperty.IsTouchScreen ? OrderVO.Statuses.pending : OrderVO.Statuses.Opened,
            OrderDate = DateTime.Now,
            DueDate = DateTime.Today,
            Branch = orderProperty.Branch ?? CurrentUser?.Branch,
            Currency = currency,
            CurrencyEquivalent = currency == null || currency.Type == CurrencyVO.Types.Local || currency.Price == 0 ? 1 : currency.Price,
            CostCenter = orderProperty.CostCenter,
            AccountClient = orderProperty.AccountClient,
            BookNumber = orderProperty.BookNumber,
            Document = orderProperty.Document,
            SpecialNumber = orderProperty.SpecialNumber > 0 ? orderProperty.SpecialNumber.ToString() : null,
            Code = await _dao.GetNextCode(orderProperty.Id),
            OrderCostCenters = new List<OrderCostCenterVO>(),
            OrderItems = new List<OrderItemVO>(),
            OrderFollowups = new List<FollowupVO>(),
        };
        foreach (var value in (orderProperty.OrderDefaultValueList ?? []).Where(v => v.Item != null))
        {
            order.OrderItems.Add(new OrderItemVO
            {
                OrderParent = order,
                Item = value.Item,
                Unit = value.Unit ?? value.Item.Unit,
                Quantity = value.Quantity,
                ItemPrice = value.ItemPrice,
                Store = value.Store ?? orderProperty.Store,
                CostCenter = value.CostCenter,
                ItemSequence = order.OrderItems.Count + 1,
            });
        }
        Compute(order);
        return order;
    }

    /// <summary>Works out the totals of the order on screen, as saving will.</summary>
    public void CalculateOrderTotal(OrderVO order) => Compute(order);

    /// <summary>
    /// Works out the lines and the totals of the order: each line's gross (quantity by price), the
    /// discount taken off its amount before tax (the gross less its tax when the price includes
    /// tax), the tax on what remains, its total and what is left to deliver; the order sums its lines.
    /// </summary>
    private static void Compute(OrderVO order)
    {
        foreach (var line in order.OrderItems.Where(o => o.Item != null))
        {
            // The line's own percentage (the screen may have set it from a typed tax amount), else its tax's.
            if (line.PercentageTax == 0 && line.Tax != null)
                line.PercentageTax = line.Tax.PercentageTax;
            decimal rate = line.PercentageTax / 100m;
            line.TotalGross = line.Quantity * line.ItemPrice;
            decimal excludingTax = line.ItemPriceIncludingTax ? line.TotalGross / (1 + rate) : line.TotalGross;
            line.TotalNetExcludingTax = excludingTax - line.DiscountedMoney;
            line.TaxAmount = line.TotalNetExcludingTax * rate;
            line.Total = line.TotalNetExcludingTax + line.TaxAmount;
            line.QuantityLeft = Math.Max(line.Quantity - line.QuantityDelivered, 0);
            line.TotalNetLeft = line.Quantity == 0 ? 0 : line.Total * line.QuantityLeft / line.Quantity;
        }
        var lines = order.OrderItems.Where(o => o.Item != null).ToList();
        order.TotalGross = lines.Sum(o => o.TotalGross);
        order.DiscountedMoney = lines.Sum(o => o.DiscountedMoney);
        order.TaxAmountTotal = lines.Sum(o => o.TaxAmount);
        order.OrderTotal = lines.Sum(o => o.Total);
        order.OrderTotalNet = order.OrderTotal;
    }

    /// <summary>
    /// Checks and saves the order: it needs a property, a currency and at least one line with an
    /// item (blank lines are dropped), the branch and representative when the property makes them
    /// mandatory, and a code no other order of the property has (a blank code takes the next one).
    /// </summary>
    public async Task<string> Persist(OrderVO order)
    {
        if (order.OrderProperty == null)
            throw new BEException("Order Property", BEException.MessageNumber.FieldIsRequired);
        if (order.Currency == null)
            throw new BEException("Currency", BEException.MessageNumber.FieldIsRequired);
        if (order.OrderProperty.IsBranchMandatory && order.Branch == null)
            throw new BEException("Branch", BEException.MessageNumber.FieldIsRequired);
        if (order.OrderProperty.IsRepresentativeMandatory && order.Representative == null)
            throw new BEException("Representative", BEException.MessageNumber.FieldIsRequired);
        order.OrderItems = order.OrderItems.Where(o => o.Item != null).ToList();
        if (order.OrderItems.Count == 0)
            throw new BEException("Order Items", BEException.MessageNumber.EmptyEntity);
        int sequence = 1;
        foreach (var item in order.OrderItems)
        {
            var line = item;
            CheckItemQuantity(ref line);
            line.OrderParent = order;
            line.ItemSequence = sequence++;
            line.Store ??= order.OrderProperty.Store;
        }
        foreach (var costCenter in order.OrderCostCenters ?? [])
            costCenter.OrderParent = order;
        Compute(order);
        if (string.IsNullOrWhiteSpace(order.Code))
            order.Code = await _dao.GetNextCode(order.OrderProperty.Id);
        if (await _dao.IsCodeExist(order))
            throw new BEException(order.Code, BEException.MessageNumber.CodeIsExisted);
        if (order.Id == Guid.Empty)
            order.CreatedDate = DateTime.Now;
        order.UserEdited = CurrentUser;
        await _dao.PersistAsync(order);
        return AppBaseEntity.RightToLeft ? $"تم حفظ الطلب {order.Code}" : $"Order {order.Code} has been saved";
    }

    public Task<IList<OrderVO>> GetOrderListBy(Search search) => _dao.GetOrderListBy(search);

    /// <summary>Fills the list with the orders of the search (the kitchen display).</summary>
    public async Task GetOrderListDisplay(IList<OrderVO> orders, Search search)
    {
        var found = await _dao.GetOrderListBy(search);
        orders.Clear();
        foreach (var order in found.OrderBy(o => o.OrderDate))
            orders.Add(order);
    }

    /// <summary>
    /// The open orders to pick from, as header copies whose lines are not loaded yet (the screen
    /// loads them with GetOrderItems).
    /// </summary>
    public async Task<IList<OrderVO>> GetOrdersBy(OrderVO.OrderTypes orderType, OrderVO.Kinds kind, Search search,
        OrderPropertiesVO.RequestTypes requestType)
    {
        var orders = await _dao.GetOpenOrdersBy(orderType, kind, search, requestType);
        return orders.Select(o => CopyHeader(o, null)).ToList();
    }

    /// <summary>The lines still to deliver of the orders whose ids the search's ItemIds carry.</summary>
    public Task<IList<OrderItemVO>> GetOrderItems(Search search) => _dao.GetOpenOrderItems(search.ItemIds);

    /// <summary>The orders, each holding only the picked lines (copies; the stored orders are not changed).</summary>
    public async Task<IList<OrderVO>> GetOrdersForSelectById(IList<Guid> orderIds, IList<Guid> orderItemIds)
    {
        var orders = await _dao.GetOrdersById(orderIds);
        return orders.Select(o => CopyHeader(o, o.OrderItems.Where(i => orderItemIds.Contains(i.Id)).ToList())).ToList();
    }

    private static OrderVO CopyHeader(OrderVO o, IList<OrderItemVO> items) => new()
    {
        Id = o.Id,
        LocalName = o.LocalName,
        EnglishName = o.EnglishName,
        Code = o.Code,
        OrderProperty = o.OrderProperty,
        Kind = o.Kind,
        OrderType = o.OrderType,
        Status = o.Status,
        Category = o.Category,
        OrderDate = o.OrderDate,
        DueDate = o.DueDate,
        CreatedDate = o.CreatedDate,
        CustomerSupplier = o.CustomerSupplier,
        ClientName = o.ClientName,
        ClientPhone = o.ClientPhone,
        AccountClient = o.AccountClient,
        ShippingAddress = o.ShippingAddress,
        Branch = o.Branch,
        Currency = o.Currency,
        CurrencyEquivalent = o.CurrencyEquivalent,
        CostCenter = o.CostCenter,
        Representative = o.Representative,
        FloorPlan = o.FloorPlan,
        BookNumber = o.BookNumber,
        Document = o.Document,
        SpecialNumber = o.SpecialNumber,
        Note = o.Note,
        DiscountedMoney = o.DiscountedMoney,
        TaxAmountTotal = o.TaxAmountTotal,
        TotalGross = o.TotalGross,
        OrderTotal = o.OrderTotal,
        OrderTotalNet = o.OrderTotalNet,
        UserEdited = o.UserEdited,
        OrderItems = items,
    };

    public Task<IList<OrderItemVO>> GetOrderItemStatusBy(Search search) => _dao.GetOrderItemStatusBy(search);

    public Task<IList<OrderWorksheetVO>> GetOrderWorksheetBy(Search search) => _dao.GetOrderWorksheet(search);

    public Task<IList<InvoiceItemVO>> GetInvocieItemVoidListBy(Search search) => _dao.GetVoidedInvoiceItems(search);

    public Task<IList<RequestTrackingVO>> GetRequestTracking(Search search) => _dao.GetRequestTracking(search);

    public Task<InvoiceVO> GetInvoiceBy(Guid id) => _dao.GetBy<InvoiceVO>(id);

    public Task<IList<InvoicePropertiesVO>> GetInvoicePropertiesBy() => _dao.GetAll<InvoicePropertiesVO>();

    /// <summary>
    /// Writes the order's lines to a CSV file (opened by Excel) in the folder, with the columns the
    /// order import reads.
    /// </summary>
    public string ExportOrderItemsToExcel(string path, OrderVO order)
    {
        string file = Path.Combine(path, $"Order_{order.Code}_{DateTime.Now:yyyyMMdd_HHmmss}.csv");
        var text = new StringBuilder();
        text.AppendLine("ItemCode,ItemName,Unit,Quantity,ItemPrice,Discount,Total,Store,Note");
        foreach (var line in order.OrderItems.Where(o => o.Item != null))
        {
            string[] cells =
            [
                line.Item.Code, line.Item.Name, line.Unit?.Name,
                line.Quantity.ToString(System.Globalization.CultureInfo.InvariantCulture),
                line.ItemPrice.ToString(System.Globalization.CultureInfo.InvariantCulture),
                line.DiscountedMoney.ToString(System.Globalization.CultureInfo.InvariantCulture),
                line.Total.ToString(System.Globalization.CultureInfo.InvariantCulture),
                line.Store?.Code, line.Note,
            ];
            text.AppendLine(string.Join(",", cells.Select(c => "\"" + (c ?? "").Replace("\"", "\"\"") + "\"")));
        }
        File.WriteAllText(file, text.ToString(), Encoding.UTF8);
        return AppBaseEntity.RightToLeft ? $"تم تصدير الأصناف إلى {file}" : $"The order items have been exported to {file}";
    }

    /// <summary>
    /// Adds the sheet's rows to the order as lines (columns ItemCode, Quantity and, when present,
    /// ItemPrice, Discount, Store, Note): an item code that is not found, or a quantity that is not
    /// above zero, sends the row to UnProcessRecords. The order is saved when the sheet gave lines.
    /// </summary>
    public async Task<string> ImportFullOrder(DataTable table, OrderVO order, ExcelRecordMessages messages)
    {
        var stores = await Stores();
        int added = 0;
        foreach (DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                string code = EmployeeFDM.Cell(row, "ItemCode") ?? throw new BEException("ItemCode", BEException.MessageNumber.FieldIsRequired);
                var item = await GetItemByCodeSelect(code) ?? throw new BEException(code, BEException.MessageNumber.InvalidNumber);
                var line = new OrderItemVO
                {
                    OrderParent = order,
                    Item = item,
                    Unit = item.Unit,
                    Quantity = Convert.ToDecimal(EmployeeFDM.Cell(row, "Quantity") ?? "0", System.Globalization.CultureInfo.InvariantCulture),
                    Note = EmployeeFDM.Cell(row, "Note"),
                    Store = order.OrderProperty?.Store,
                };
                line.ItemPrice = EmployeeFDM.Cell(row, "ItemPrice") is string price
                    ? Convert.ToDecimal(price, System.Globalization.CultureInfo.InvariantCulture)
                    : await GetItemPrice(order, item);
                if (EmployeeFDM.Cell(row, "Discount") is string discount)
                    line.DiscountedMoney = (decimal)FormulaCalculation(discount, line.Quantity * line.ItemPrice);
                if (EmployeeFDM.Cell(row, "Store") is string store)
                    line.Store = stores.FirstOrDefault(s => s.Code == store || s.Name == store) ?? line.Store;
                CheckItemQuantity(ref line);
                line.ItemSequence = order.OrderItems.Count(o => o.Item != null) + 1;
                int blank = order.OrderItems.ToList().FindIndex(o => o.Item == null);
                if (blank >= 0)
                    order.OrderItems.Insert(blank, line);
                else
                    order.OrderItems.Add(line);
                added++;
            }
            catch (Exception ex)
            {
                EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        messages.List = order.OrderItems.Where(o => o.Item != null).ToList();
        messages.ExcelObj = order;
        if (added > 0)
            await Persist(order);
        return AppBaseEntity.RightToLeft
            ? $"تم استيراد {added} من {table.Rows.Count} صنف"
            : $"{added} of {table.Rows.Count} lines have been imported";
    }

    #endregion

    #region Cancelled orders

    /// <summary>A new cancellation of the order, numbered on, with the order's kind, type and status.</summary>
    public async Task<OrderCanceledVO> GetNewOrderCanceled(OrderVO orderParent)
    {
        int number = await _dao.GetNextCanceledNumber();
        return new OrderCanceledVO
        {
            Number = number,
            Code = number.ToString(),
            Date = DateTime.Now,
            OrderParent = orderParent,
            Kind = orderParent?.Kind ?? default,
            Type = orderParent?.OrderType ?? default,
            Status = OrderVO.Statuses.Canceled,
        };
    }

    public Task<OrderCanceledVO> GetOrderCanceledBy(Guid id) => _dao.GetOrderCanceledBy(id);

    public Task<Guid> GetOrderCanceledByOrder(OrderVO order) => _dao.GetOrderCanceledIdByOrder(order.Id);

    public Task<IList<OrderCanceledVO>> GetOrderCanceledListBy(Search search) => _dao.GetOrderCanceledListBy(search);

    /// <summary>Saves the cancellation (it needs an order and a number of its own) and marks the order cancelled.</summary>
    public async Task<string> Persist(OrderCanceledVO orderCanceled)
    {
        if (orderCanceled.OrderParent == null)
            throw new BEException("Order", BEException.MessageNumber.FieldIsRequired);
        if (orderCanceled.Number <= 0)
            orderCanceled.Number = await _dao.GetNextCanceledNumber();
        if (string.IsNullOrWhiteSpace(orderCanceled.Code))
            orderCanceled.Code = orderCanceled.Number.ToString();
        if (await _dao.IsCanceledNumberExist(orderCanceled))
            throw new BEException(orderCanceled.Number.ToString(), BEException.MessageNumber.NumerExist);
        var order = await _dao.GetOrderById(orderCanceled.OrderParent.Id)
            ?? throw new BEException("Order", BEException.MessageNumber.FieldIsRequired);
        if (orderCanceled.Id == Guid.Empty && await _dao.GetOrderCanceledIdByOrder(order.Id) != Guid.Empty)
            throw new BEException(order.Code, BEException.MessageNumber.CodeIsExisted);
        orderCanceled.OrderParent = order;
        orderCanceled.Kind = order.Kind;
        orderCanceled.Type = order.OrderType;
        string message = await _dao.PersistAsync(orderCanceled);
        await _dao.UpdateAsync(order, nameof(OrderVO.Status), OrderVO.Statuses.Canceled);
        return message;
    }

    /// <summary>Deletes the cancellation and opens its order again.</summary>
    public async Task<string> Delete(OrderCanceledVO orderCanceled)
    {
        var order = orderCanceled.OrderParent == null ? null : await _dao.GetOrderById(orderCanceled.OrderParent.Id);
        string message = await _dao.DeleteAsync(orderCanceled);
        if (order != null && order.Status == OrderVO.Statuses.Canceled)
            await _dao.UpdateAsync(order, nameof(OrderVO.Status), OrderVO.Statuses.Opened);
        return message;
    }

    #endregion

    #region Order properties

    public Task<OrderPropertiesVO> GetBy(Guid id) => _propertyDAO.GetById(id);

    /// <summary>The properties matching the text that the current user may use.</summary>
    public Task<IList<OrderPropertiesVO>> GetProbertyBy(string text) => OrderPropertiesBE.GetProbertyBy(text, CurrentUser);

    /// <summary>The first purchase order property (by number).</summary>
    public Task<OrderPropertiesVO> GetDefualtOrderPurchesProberty() => _propertyDAO.GetFirstBy(
        [OrderVO.Kinds.Purchase, OrderVO.Kinds.Purchased],
        [OrderVO.OrderTypes.Purchase, OrderVO.OrderTypes.PurchaseOrder, OrderVO.OrderTypes.Purchase_Order, OrderVO.OrderTypes.PO, OrderVO.OrderTypes.PUO]);

    /// <summary>A new order property with the next number as its number and code, in the local currency.</summary>
    public async Task<OrderPropertiesVO> GetNew()
    {
        int number = await _propertyDAO.getLastNumber();
        return new OrderPropertiesVO
        {
            IdNumber = number,
            Code = number.ToString(),
            Currency = await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local),
            Branch = CurrentUser?.Branch,
            QuantityFraction = 2,
            ItemPriceFraction = 2,
            Groups = new List<StoreVO>(),
            OrderDefaultValueList = new List<OrderDefaultValueVO>(),
            OrderPropertyCostCenterList = new List<OrderPropertyCostCenterVO>(),
            OrderPropertyGrids = new List<OrderPropertyGridVO>(),
            PropertyUsers = new List<Data.VO.UserAccess.PropertyUserVO>(),
        };
    }

    /// <summary>
    /// Saves the property: it needs a name and a currency, its number and code are its own, the
    /// blank default-value rows are dropped and its lists point back to it.
    /// </summary>
    public async Task<string> Persist(OrderPropertiesVO property)
    {
        if (string.IsNullOrWhiteSpace(property.LocalName) && string.IsNullOrWhiteSpace(property.EnglishName))
            throw new BEException(property.Code, BEException.MessageNumber.NameIsEmpty);
        if (property.Currency == null)
            throw new BEException("Currency", BEException.MessageNumber.FieldIsRequired);
        if (property.IdNumber <= 0)
            property.IdNumber = await _propertyDAO.getLastNumber();
        if (string.IsNullOrWhiteSpace(property.Code))
            property.Code = property.IdNumber.ToString();
        if (await _propertyDAO.IsCodeExist<OrderPropertiesVO>(property.Id, property.Code))
            throw new BEException(property.Code, BEException.MessageNumber.CodeIsExisted);
        if (property.OrderDefaultValueList != null)
            property.OrderDefaultValueList = property.OrderDefaultValueList
                .Where(x => x.Quantity > 0 || x.ItemPrice > 0 || x.Item != null || x.Store != null || x.CostCenter != null).ToList();
        foreach (var costCenter in property.OrderPropertyCostCenterList ?? [])
            costCenter.OrderProperty = property;
        foreach (var user in property.PropertyUsers ?? [])
            user.OrderProperty = property;
        return await _propertyDAO.PersistAsync(property);
    }

    /// <summary>Deletes a property no order was made with.</summary>
    public async Task<string> Delete(OrderPropertiesVO property)
    {
        if (await _propertyDAO.IsUsed(property.Id))
            throw new BEException(property.Name, BEException.MessageNumber.ItemHasMovement);
        return await _propertyDAO.DeleteAsync(property);
    }

    /// <summary>A cost-center link for every cost center: the property's own link where it has one, else a new one.</summary>
    public Task<IList<OrderPropertyCostCenterVO>> GetOrderPropertyCostCenterBy(IList<OrderPropertyCostCenterVO> saved, IList<CostCenterVO> costCenters)
    {
        IList<OrderPropertyCostCenterVO> links = costCenters
            .Where(c => c.Id != Guid.Empty)
            .Select(c => saved?.FirstOrDefault(s => s.CostCenter?.Id == c.Id) ?? new OrderPropertyCostCenterVO { CostCenter = c })
            .ToList();
        return Task.FromResult(links);
    }

    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image);

    /// <summary>
    /// The look-up lists of the touch order screen, by position: 0 the item groups (those of the
    /// property when it lists some), 1 the units, 2 the stores, 3 the cost centers, 4 whether the
    /// company is taxable, 5 the taxes of the property's order type.
    /// </summary>
    public async Task<ArrayList> GetOrderObjectLoadList(OrderPropertiesVO orderProperty)
    {
        var groups = orderProperty?.Groups?.Count > 0 ? orderProperty.Groups.ToList() : (await _storeDAO.GetBy(StoreVO.Kinds.ItemGroup)).ToList();
        bool taxable = await isCompanyTaxable();
        return
        [
            groups,
            await GetAttributeBy(ItemAttributeVO.Kinds.Unit),
            await Stores(),
            await GetCostCenterAll(),
            taxable,
            taxable ? await GetTaxBy(orderProperty?.OrderType ?? OrderVO.OrderTypes.Sale) : new List<TaxVO>(),
        ];
    }

    #endregion

    #region Look-ups

    public Task<InvoiceSettingsVO> GetInvoiceSettings() => new InvoiceSettingsDAO().GetInvoiceSettings();

    public async Task<bool> isCompanyTaxable() => (await new TaxDAO().GetTaxSetting())?.TaxEnable == true;

    /// <summary>The taxes of the order type: purchase taxes for purchase orders, sale taxes otherwise (VAT and both kinds always).</summary>
    public Task<IList<TaxVO>> GetTaxBy(OrderVO.OrderTypes orderType)
    {
        bool purchase = orderType is OrderVO.OrderTypes.Purchase or OrderVO.OrderTypes.PurchaseOrder
            or OrderVO.OrderTypes.Purchase_Order or OrderVO.OrderTypes.PO or OrderVO.OrderTypes.PUO;
        return new TaxDAO().GetTaxsBy("", purchase ? TaxVO.TaxKinds.Purchase : TaxVO.TaxKinds.Sale, TaxVO.TaxKinds.VAT, TaxVO.TaxKinds.Both);
    }

    /// <summary>The currencies: the local one unless left out, the international ones only when asked for.</summary>
    public async Task<IList<CurrencyVO>> GetCurrencies(bool includeDefault = true, bool includeNotEnabled = false) =>
        (await new CurrencyDAO().GetCurrencies())
            .Where(c => (includeDefault || c.Type != CurrencyVO.Types.Local) && (includeNotEnabled || c.Type != CurrencyVO.Types.International))
            .ToList();

    public Task<IList<CostCenterVO>> GetCostCenterAll(CostCenterVO.ObjectKinds kind = CostCenterVO.ObjectKinds.None) =>
        new CostCenterDAO().GetBy("", kind);

    public Task<CostCenterVO> GetCostCenterBy(Guid id) => _dao.GetBy<CostCenterVO>(id);

    public Task<CostCenterVO> GetCostCenterByFloorPlan(Guid floorPlanId) => new FloorPlanDAO().GetCostCenterByFloorPlan(floorPlanId);

    /// <summary>The cost centers shown in the order header: those of the property when it lists some, else all of the kind.</summary>
    public async Task<IList<CostCenterVO>> GetCostCenterForOrderHeader(CostCenterVO.ObjectKinds kind, List<Guid> selectedIds)
    {
        var all = await GetCostCenterAll(kind);
        if (selectedIds == null || selectedIds.Count == 0)
            return all;
        return all.Where(c => selectedIds.Contains(c.Id)).ToList();
    }

    public Task<IList<ItemAttributeVO>> GetItemAttribute(ItemAttributeVO.Kinds kind) => new ItemAttributeDAO().GetBy(kind);

    public Task<IList<ItemAttributeVO>> GetAttributeBy(ItemAttributeVO.Kinds kind) => GetItemAttribute(kind);

    public Task<ItemVO> GetItemByCode(string code, ItemVO.Filters filter = ItemVO.Filters.None) => GetItemByCodeSelect(code, filter);

    /// <summary>
    /// The active items of the group (of every group for Guid.Empty) for the item tiles of the touch
    /// screen: code, names, sale price, photo and the group's colour.
    /// </summary>
    public async Task<IList<ItemVO>> GetItemsByGroup(Guid groupId) =>
        (await new ItemDAO().GetBy(groupId, null, groupId == Guid.Empty, ItemVO.Filters.Active)).Cast<object[]>()
            .Select(r => new ItemVO
            {
                Id = (Guid)r[0],
                Code = (string)r[1],
                LocalName = (string)r[2],
                EnglishName = (string)r[3],
                SalePrice = Convert.ToDecimal(r[7] ?? 0m),
                Photo = r[18] as byte[],
                ItemGroupArgbColor = Convert.ToInt32(r[19] ?? 0),
            })
            .ToList();

    /// <summary>The stores (of the branch and of no branch, when a branch is given).</summary>
    private async Task<IList<StoreVO>> Stores(Guid? branchId = null) =>
        (await _storeDAO.GetBy(StoreVO.Kinds.Store)).Where(s => branchId == null || s.Branch == null || s.Branch.Id == branchId).ToList();

    /// <summary>The stores whose code or name contains the text.</summary>
    public async Task<IList<StoreVO>> GetStoreAll(StoreVO.Kinds kind, string text = "")
    {
        text ??= "";
        return (await Stores())
            .Where(s => (s.Code ?? "").Contains(text) || (s.LocalName ?? "").Contains(text) || (s.EnglishName ?? "").Contains(text))
            .ToList();
    }

    public Task<IList<StoreVO>> GetStoreListBy(StoreVO.Kinds kind) => Stores();

    public Task<IList<StoreVO>> GetStoreBy(Guid branchId, StoreVO.Kinds kind) => Stores(branchId);

    /// <summary>The main store of the user's branch, else its first store.</summary>
    public async Task<StoreVO> GetmainStore()
    {
        var stores = await Stores(CurrentUser?.Branch?.Id);
        return stores.FirstOrDefault(s => s.IsMain) ?? stores.FirstOrDefault();
    }

    /// <summary>The item groups (for a group kind) or the stores, with an "All" row first when asked for.</summary>
    public async Task<IList<StoreVO>> getStoreGroupBy(StoreVO.Kinds kind, bool includingAll)
    {
        var list = (StoreDAO.StoredKind(kind) == StoreVO.Kinds.ItemGroup ? await _storeDAO.GetBy(StoreVO.Kinds.ItemGroup) : await Stores()).ToList();
        if (includingAll)
            list.Insert(0, new StoreVO { LocalName = "الكل", EnglishName = "All", Code = "" });
        return list;
    }

    #endregion
}
