/*
 * Reads orders, their lines and related invoice and transfer lines for the store screens and
 * reports, and writes back delivery progress. Most queries start from Orders, which drops
 * soft-deleted orders. They then pass through InDates for the period and through Narrow or
 * NarrowItems for whichever filters are set, all driven by one Filter object. Codes are numbers
 * stored as text, so navigation sorts by length and then by text, and the FromCode..ToCode range
 * is applied in memory after the database query. GetRequestTracking and GetOrderWorksheet load
 * several result sets and join them in memory, while UpdateDeliveries is the one method that
 * changes data, inside a transaction.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.Reports;
using Data.VO.Store.StockTransfer;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class OrderDAO : RepositoryBase
{
    /// <summary>The filters of the order lists and reports; a filter left empty does not narrow.</summary>
    public class Filter
    {
        /// <summary>
        /// Both default to today, so an untouched filter covers the current day only (see Start and
        /// End).
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        /// <summary>The dates filter the due date instead of the order date.</summary>
        public bool DueDate { get; set; }
        /// <summary>The times of FromTime and ToTime bound the first and the last day.</summary>
        public bool UseTime { get; set; }
        /// <summary>
        /// Only the time of day of these is read, and only when UseTime is set; the date part
        /// always comes from From and To.
        /// </summary>
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        /// <summary>
        /// Matched exactly against the order code by Narrow and GetRequestTracking; empty means no
        /// code filter.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Bounds checked in memory by InCodes after parsing the code; 0 on either side leaves that
        /// side open.
        /// </summary>
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        /// <summary>
        /// Document, BookNumber, Note and ClientName are matched as substrings; ClientName is only
        /// used when no CustomerSupplier is chosen.
        /// </summary>
        public string Document { get; set; }
        public string BookNumber { get; set; }
        public string ClientName { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Null or Guid.Empty leaves the currency unfiltered.
        /// </summary>
        public Guid? Currency { get; set; }
        public BranchVO Branch { get; set; }
        public CostCenterVO CostCenter { get; set; }
        public CustomerSupplierVO CustomerSupplier { get; set; }
        /// <summary>
        /// Used only by the worksheet, where it is compared with the item's Brand.
        /// </summary>
        public ClassificationVO Classification { get; set; }
        public OrderPropertiesVO OrderProperty { get; set; }
        /// <summary>
        /// Guid.Empty means any representative.
        /// </summary>
        public Guid RepresentativeId { get; set; }
        /// <summary>
        /// OrderType, Kind and Status each filter on one value when set; the list properties below
        /// filter by membership when not empty, and both can apply together.
        /// </summary>
        public OrderVO.OrderTypes? OrderType { get; set; }
        public OrderVO.Kinds? Kind { get; set; }
        public OrderVO.Statuses? Status { get; set; }
        public List<OrderVO.Statuses> StatusList { get; set; } = [];
        public List<OrderVO.Kinds> OrderKinds { get; set; } = [];
        public List<OrderVO.OrderTypes> OrderTypes { get; set; } = [];
        public List<Guid> UserIds { get; set; } = [];
        public List<Guid> ItemIds { get; set; } = [];
        public List<Guid> GroupIds { get; set; } = [];
        public List<Guid> PropertyIdList { get; set; } = [];
        public List<InvoiceVO.Kinds> InvoiceKindList { get; set; } = [];
        public List<InvoiceVO.InvoiceTypes> InvoiceTypeList { get; set; } = [];
        /// <summary>
        /// For orders this keeps those with at least one line in the store; for order lines,
        /// invoice lines and the worksheet it keeps only the lines and balances of that store.
        /// </summary>
        public Guid? Store { get; set; }
        public Guid? ItemClass { get; set; }
        /// <summary>
        /// Only VisibleWithSupplier puts the item's supplier on worksheet rows.
        /// </summary>
        public OrderWorksheetVO.ItemSupplierVisibility ItemSupplierVisibility { get; set; }
        public OrderItemVO.ReportModes ReportMode { get; set; }
        /// <summary>
        /// All and None both mean no request type filter.
        /// </summary>
        public OrderPropertiesVO.RequestTypes RequestType { get; set; }
        /// <summary>
        /// RequestId limits request tracking to one request order; OrderId keeps only tracking rows
        /// answered by lines of that order.
        /// </summary>
        public Guid RequestId { get; set; }
        public Guid OrderId { get; set; }

        /// <summary>
        /// Start is inclusive and End exclusive. Without UseTime, a From and To on the same day
        /// give that midnight up to the next, the whole day. With UseTime and times 08:00 and
        /// 17:30, the range stops before 17:30 on the To day.
        /// </summary>
        public DateTime Start => UseTime ? From.Date + FromTime.TimeOfDay : From.Date;
        public DateTime End => UseTime ? To.Date + ToTime.TimeOfDay : To.Date.AddDays(1);

        /// <summary>True when the numeric code lies in FromCode..ToCode (0 leaves a side open).</summary>
        public bool InCodes(string code)
        {
            // With both bounds 0 every code passes, even one that is not a number.
            if (FromCode == 0 && ToCode == 0)
                return true;
            // Otherwise a non-numeric code fails; with FromCode 100 and ToCode 0, "150" passes and
            // "90" fails.
            return int.TryParse(code, out int number) && (FromCode == 0 || number >= FromCode) && (ToCode == 0 || number <= ToCode);
        }
    }

    /// <summary>The statuses of an order that is finished with: nothing more is delivered or billed on it.</summary>
    public static readonly OrderVO.Statuses[] ClosedStatuses =
    [
        OrderVO.Statuses.Billed, OrderVO.Statuses.Canceled, OrderVO.Statuses.Closed, OrderVO.Statuses.Completed,
        OrderVO.Statuses.Done, OrderVO.Statuses.Finished, OrderVO.Statuses.paid,
    ];

    /// <summary>
    /// Every query built on this skips soft-deleted orders; methods that query Session directly
    /// decide for themselves.
    /// </summary>
    private static IQueryable<OrderVO> Orders => Session.Query<OrderVO>().Where(o => !o.IsDeleted);

    private static IQueryable<OrderVO> OfProperty(Guid propertyId) => Orders.Where(o => o.OrderProperty.Id == propertyId);

    public Task<OrderVO> GetOrderById(Guid id) => GetBy<OrderVO>(id);

    /// <summary>
    /// Duplicate ids are dropped before the IN list is built. Deleted orders are returned too,
    /// since this queries Session rather than Orders.
    /// </summary>
    public async Task<IList<OrderVO>> GetOrdersById(IList<Guid> ids)
    {
        var distinct = ids.Distinct().ToList();
        return await Session.Query<OrderVO>().Where(o => distinct.Contains(o.Id)).ToListAsync();
    }

    /// <summary>The order of the same property saved last (for printing the last order).</summary>
    public async Task<OrderVO> GetLastInvoice(OrderVO order) =>
        await OfProperty(order.OrderProperty.Id).OrderByDescending(o => o.CreatedDate).FirstOrDefaultAsync();

    /// <summary>One more than the highest numeric code of the orders of the property.</summary>
    public Task<string> GetNextCode(Guid propertyId) => GetNextCode<OrderVO>("Code", "e.OrderProperty.Id = :p", propertyId);

    /// <summary>True when another order of the same property has the order's code.</summary>
    public async Task<bool> IsCodeExist(OrderVO order)
    {
        // The values are copied into locals so the query compares plain values. The order itself
        // is excluded by id, so saving an existing order under its own code is not reported as a
        // clash; deleted orders still count.
        Guid id = order.Id, propertyId = order.OrderProperty.Id;
        string code = order.Code;
        return await Session.Query<OrderVO>().AnyAsync(o => o.Code == code && o.OrderProperty.Id == propertyId && o.Id != id);
    }

    // Codes are numbers kept as text: ordering by length, then text, is numeric order.
    public async Task<OrderVO> GetFirst(Guid propertyId) =>
        await OfProperty(propertyId).OrderBy(o => o.Code.Length).ThenBy(o => o.Code).FirstOrDefaultAsync();

    /// <summary>
    /// Mirror of GetFirst: the longest code, then the highest text, is the highest number.
    /// </summary>
    public async Task<OrderVO> GetLast(Guid propertyId) =>
        await OfProperty(propertyId).OrderByDescending(o => o.Code.Length).ThenByDescending(o => o.Code).FirstOrDefaultAsync();

    public async Task<OrderVO> GetNext(Guid propertyId, string code)
    {
        // A null code is treated as empty, so GetNext returns the first order and GetPrevious
        // returns none.
        code ??= "";
        int length = code.Length;
        // An order comes after the code when its code is longer, or equally long and greater as
        // text; from "9", "10" is next even though it sorts before "9" as plain text.
        return await OfProperty(propertyId)
            .Where(o => o.Code.Length > length || (o.Code.Length == length && o.Code.CompareTo(code) > 0))
            .OrderBy(o => o.Code.Length).ThenBy(o => o.Code).FirstOrDefaultAsync();
    }

    public async Task<OrderVO> GetPrevious(Guid propertyId, string code)
    {
        code ??= "";
        int length = code.Length;
        // Same rule reversed: shorter, or equally long and smaller as text, sorted descending to
        // take the nearest one below.
        return await OfProperty(propertyId)
            .Where(o => o.Code.Length < length || (o.Code.Length == length && o.Code.CompareTo(code) < 0))
            .OrderByDescending(o => o.Code.Length).ThenByDescending(o => o.Code).FirstOrDefaultAsync();
    }

    /// <summary>The order of the type and kind with the code and status.</summary>
    public async Task<OrderVO> GetOrderByCode(string code, OrderVO.OrderTypes orderType, OrderVO.Kinds kind, OrderVO.Statuses status) =>
        await Orders.Where(o => o.Code == code && o.OrderType == orderType && o.Kind == kind && o.Status == status).FirstOrDefaultAsync();

    /// <summary>Narrows orders by the header filters that are set.</summary>
    private static IQueryable<OrderVO> Narrow(IQueryable<OrderVO> query, Filter filter)
    {
        // Each filter is added only when set, so an empty Filter narrows nothing here. Filter
        // values are read into locals first so the expressions capture values, not the filter
        // object.
        if (!string.IsNullOrEmpty(filter.Code))
        {
            string code = filter.Code;
            query = query.Where(o => o.Code == code);
        }
        if (!string.IsNullOrEmpty(filter.Document))
        {
            string document = filter.Document;
            query = query.Where(o => o.Document.Contains(document));
        }
        if (!string.IsNullOrEmpty(filter.BookNumber))
        {
            string bookNumber = filter.BookNumber;
            query = query.Where(o => o.BookNumber.Contains(bookNumber));
        }
        if (!string.IsNullOrEmpty(filter.Note))
        {
            string note = filter.Note;
            query = query.Where(o => o.Note.Contains(note));
        }
        // A chosen customer or supplier takes precedence, and the client name text is then
        // ignored.
        if (filter.CustomerSupplier != null)
        {
            Guid customerId = filter.CustomerSupplier.Id;
            query = query.Where(o => o.CustomerSupplier.Id == customerId);
        }
        else if (!string.IsNullOrEmpty(filter.ClientName))
        {
            string clientName = filter.ClientName;
            query = query.Where(o => o.ClientName.Contains(clientName));
        }
        if (filter.Currency is Guid currencyId && currencyId != Guid.Empty)
            query = query.Where(o => o.Currency.Id == currencyId);
        if (filter.Branch != null)
        {
            Guid branchId = filter.Branch.Id;
            query = query.Where(o => o.Branch.Id == branchId);
        }
        if (filter.CostCenter != null)
        {
            Guid costCenterId = filter.CostCenter.Id;
            // An order matches when the cost center is on its header or on any of its cost center
            // splits.
            query = query.Where(o => o.CostCenter.Id == costCenterId || o.OrderCostCenters.Any(c => c.CostCenter.Id == costCenterId));
        }
        if (filter.OrderProperty != null)
        {
            Guid propertyId = filter.OrderProperty.Id;
            query = query.Where(o => o.OrderProperty.Id == propertyId);
        }
        if (filter.RepresentativeId != Guid.Empty)
        {
            Guid representativeId = filter.RepresentativeId;
            query = query.Where(o => o.Representative.Id == representativeId);
        }
        if (filter.OrderType is OrderVO.OrderTypes orderType)
            query = query.Where(o => o.OrderType == orderType);
        if (filter.Kind is OrderVO.Kinds kind)
            query = query.Where(o => o.Kind == kind);
        if (filter.Status is OrderVO.Statuses status)
            query = query.Where(o => o.Status == status);
        if (filter.StatusList?.Count > 0)
        {
            var statuses = filter.StatusList;
            query = query.Where(o => statuses.Contains(o.Status));
        }
        if (filter.OrderKinds?.Count > 0)
        {
            var kinds = filter.OrderKinds;
            query = query.Where(o => kinds.Contains(o.Kind));
        }
        if (filter.OrderTypes?.Count > 0)
        {
            var types = filter.OrderTypes;
            query = query.Where(o => types.Contains(o.OrderType));
        }
        if (filter.PropertyIdList?.Count > 0)
        {
            var propertyIds = filter.PropertyIdList;
            query = query.Where(o => propertyIds.Contains(o.OrderProperty.Id));
        }
        if (filter.UserIds?.Count > 0)
        {
            var userIds = filter.UserIds;
            // Users are matched against the order's UserEdited user.
            query = query.Where(o => userIds.Contains(o.UserEdited.Id));
        }
        // Keeps orders that have at least one line in the store.
        if (filter.Store is Guid storeId && storeId != Guid.Empty)
            query = query.Where(o => o.OrderItems.Any(i => i.Store.Id == storeId));
        return query;
    }

    private static IQueryable<OrderVO> InDates(IQueryable<OrderVO> query, Filter filter)
    {
        // DueDate chooses which date the period applies to; both ends come from Start and End, so
        // the end is exclusive.
        DateTime start = filter.Start, end = filter.End;
        return filter.DueDate
            ? query.Where(o => o.DueDate >= start && o.DueDate < end)
            : query.Where(o => o.OrderDate >= start && o.OrderDate < end);
    }

    /// <summary>The orders matching the filters, newest first.</summary>
    public async Task<IList<OrderVO>> GetOrderListBy(Filter filter)
    {
        // The code range is checked after loading because InCodes parses text codes; the date and
        // other filters run in the database first.
        var list = await Narrow(InDates(Orders, filter), filter).OrderByDescending(o => o.OrderDate).ToListAsync();
        return list.Where(o => filter.InCodes(o.Code)).ToList();
    }

    /// <summary>
    /// The open orders of the type and kind (of properties of the request type, unless All or None)
    /// that still have quantities to deliver, for picking into an invoice or another order.
    /// </summary>
    public async Task<IList<OrderVO>> GetOpenOrdersBy(OrderVO.OrderTypes orderType, OrderVO.Kinds kind, Filter filter,
        OrderPropertiesVO.RequestTypes requestType)
    {
        var closed = ClosedStatuses;
        // An order is open when its status is not one of ClosedStatuses and at least one line
        // still has QuantityLeft above zero.
        var query = InDates(Orders, filter).Where(o => o.OrderType == orderType && o.Kind == kind && !closed.Contains(o.Status)
            && o.OrderItems.Any(i => i.QuantityLeft > 0));
        if (requestType != OrderPropertiesVO.RequestTypes.All && requestType != OrderPropertiesVO.RequestTypes.None)
            query = query.Where(o => o.OrderProperty.RequestType == requestType);
        // Narrow runs after the type, kind and open-state conditions, so the filter's own
        // OrderType, Kind or Status can only narrow further.
        return await Narrow(query, filter).OrderByDescending(o => o.OrderDate).ToListAsync();
    }

    /// <summary>The lines of the orders that still have a quantity to deliver, in their order.</summary>
    public async Task<IList<OrderItemVO>> GetOpenOrderItems(IList<Guid> orderIds)
    {
        // Copied to a list for the IN clause. Lines without an item, rows marked Deleted and fully
        // delivered lines are left out.
        var ids = orderIds.ToList();
        return await Session.Query<OrderItemVO>()
            .Where(i => ids.Contains(i.OrderParent.Id) && i.Item != null && i.QuantityLeft > 0
                && i.RowStatus != InvoiceItemVO.RowStatuses.Deleted)
            .OrderBy(i => i.OrderParent.Code).ThenBy(i => i.ItemSequence)
            .ToListAsync();
    }

    /// <summary>Narrows order lines by the item filters that are set (items, groups, class, store).</summary>
    private static IQueryable<OrderItemVO> NarrowItems(IQueryable<OrderItemVO> query, Filter filter)
    {
        // Item ids, group ids, item class and store are combined with AND; each is skipped when
        // empty or Guid.Empty.
        if (filter.ItemIds?.Count > 0)
        {
            var itemIds = filter.ItemIds;
            query = query.Where(i => itemIds.Contains(i.Item.Id));
        }
        if (filter.GroupIds?.Count > 0)
        {
            var groupIds = filter.GroupIds;
            query = query.Where(i => groupIds.Contains(i.Item.ItemGroup.Id));
        }
        if (filter.ItemClass is Guid itemClassId && itemClassId != Guid.Empty)
            query = query.Where(i => i.Item.ItemClass.Id == itemClassId);
        if (filter.Store is Guid storeId && storeId != Guid.Empty)
            query = query.Where(i => i.Store.Id == storeId);
        return query;
    }

    /// <summary>The order lines of the orders in the period matching the filters (the order item status report).</summary>
    public async Task<IList<OrderItemVO>> GetOrderItemStatusBy(Filter filter)
    {
        // Only the order date, branch, kinds, types and properties of the filter apply to the
        // parent order here, plus NarrowItems; DueDate and the other header filters of Narrow are
        // not used, though UseTime still shapes Start and End.
        DateTime start = filter.Start, end = filter.End;
        // Lines of deleted orders and lines without an item are excluded.
        var query = Session.Query<OrderItemVO>().Where(i => !i.OrderParent.IsDeleted && i.Item != null
            && i.OrderParent.OrderDate >= start && i.OrderParent.OrderDate < end);
        if (filter.Branch != null)
        {
            Guid branchId = filter.Branch.Id;
            query = query.Where(i => i.OrderParent.Branch.Id == branchId);
        }
        if (filter.OrderKinds?.Count > 0)
        {
            var kinds = filter.OrderKinds;
            query = query.Where(i => kinds.Contains(i.OrderParent.Kind));
        }
        if (filter.OrderTypes?.Count > 0)
        {
            var types = filter.OrderTypes;
            query = query.Where(i => types.Contains(i.OrderParent.OrderType));
        }
        if (filter.PropertyIdList?.Count > 0)
        {
            var propertyIds = filter.PropertyIdList;
            query = query.Where(i => propertyIds.Contains(i.OrderParent.OrderProperty.Id));
        }
        return await NarrowItems(query, filter)
            .OrderBy(i => i.OrderParent.OrderDate).ThenBy(i => i.ItemSequence)
            .ToListAsync();
    }

    /// <summary>The invoice lines that were voided (deleted or cancelled rows) in the period, matching the filters.</summary>
    public async Task<IList<InvoiceItemVO>> GetVoidedInvoiceItems(Filter filter)
    {
        // The period applies to the invoice date.
        DateTime start = filter.Start, end = filter.End;
        // These three row statuses count as voided; rows with any other status are not reported.
        var voided = new[] { InvoiceItemVO.RowStatuses.Deleted, InvoiceItemVO.RowStatuses.Canceled, InvoiceItemVO.RowStatuses.Cancel };
        var query = Session.Query<InvoiceItemVO>().Where(i => voided.Contains(i.RowStatus)
            && i.Invoice.InvoiceDate >= start && i.Invoice.InvoiceDate < end);
        if (filter.Branch != null)
        {
            Guid branchId = filter.Branch.Id;
            query = query.Where(i => i.Invoice.Branch.Id == branchId);
        }
        if (filter.InvoiceKindList?.Count > 0)
        {
            var kinds = filter.InvoiceKindList;
            query = query.Where(i => kinds.Contains(i.Invoice.Kind));
        }
        if (filter.InvoiceTypeList?.Count > 0)
        {
            var types = filter.InvoiceTypeList;
            query = query.Where(i => types.Contains(i.Invoice.Type.Value));
        }
        if (filter.PropertyIdList?.Count > 0)
        {
            var propertyIds = filter.PropertyIdList;
            query = query.Where(i => propertyIds.Contains(i.Invoice.InvoiceProperty.Id));
        }
        if (filter.ItemIds?.Count > 0)
        {
            var itemIds = filter.ItemIds;
            query = query.Where(i => itemIds.Contains(i.Item.Id));
        }
        if (filter.GroupIds?.Count > 0)
        {
            var groupIds = filter.GroupIds;
            query = query.Where(i => groupIds.Contains(i.Item.ItemGroup.Id));
        }
        if (filter.ItemClass is Guid itemClassId && itemClassId != Guid.Empty)
            query = query.Where(i => i.Item.ItemClass.Id == itemClassId);
        if (filter.Store is Guid storeId && storeId != Guid.Empty)
            query = query.Where(i => i.Store.Id == storeId);
        // Sorted by invoice date only, so lines on the same date come in no set order.
        return await query.OrderBy(i => i.Invoice.InvoiceDate).ToListAsync();
    }

    /// <summary>
    /// The request tracking rows: each request line in the period with the order lines that answered
    /// it and the stock transfer lines that moved it (directly or through its order line).
    /// </summary>
    public async Task<IList<RequestTrackingVO>> GetRequestTracking(Filter filter)
    {
        DateTime start = filter.Start, end = filter.End;
        // Request lines are lines of orders whose kind is Request or Requsisition, or whose type
        // is Request, dated in the period; deleted orders and lines without an item are left out.
        var query = Session.Query<OrderItemVO>().Where(i => !i.OrderParent.IsDeleted && i.Item != null
            && (i.OrderParent.Kind == OrderVO.Kinds.Request || i.OrderParent.Kind == OrderVO.Kinds.Requsisition
                || i.OrderParent.OrderType == OrderVO.OrderTypes.Request)
            && i.OrderParent.OrderDate >= start && i.OrderParent.OrderDate < end);
        if (filter.RequestType != OrderPropertiesVO.RequestTypes.All && filter.RequestType != OrderPropertiesVO.RequestTypes.None)
        {
            var requestType = filter.RequestType;
            query = query.Where(i => i.OrderParent.OrderProperty.RequestType == requestType);
        }
        if (!string.IsNullOrEmpty(filter.Code))
        {
            string code = filter.Code;
            query = query.Where(i => i.OrderParent.Code == code);
        }
        if (filter.Branch != null)
        {
            Guid branchId = filter.Branch.Id;
            query = query.Where(i => i.OrderParent.Branch.Id == branchId);
        }
        if (filter.RequestId != Guid.Empty)
        {
            Guid requestId = filter.RequestId;
            query = query.Where(i => i.OrderParent.Id == requestId);
        }
        // The request lines are loaded first, and their ids drive the two follow-up queries.
        var requests = await NarrowItems(query, filter).OrderBy(i => i.OrderParent.OrderDate).ThenBy(i => i.ItemSequence).ToListAsync();
        var requestIds = requests.Select(r => r.Id).ToList();
        // Answers are order lines of undeleted orders whose RequestItemSource is one of the
        // request lines; the query is skipped when there are no request lines.
        var answers = requestIds.Count == 0 ? new List<OrderItemVO>() : await Session.Query<OrderItemVO>()
            .Where(i => requestIds.Contains(i.RequestItemSource.Id) && !i.OrderParent.IsDeleted).ToListAsync();
        // A transfer line may point at a request line directly or at an answer line, so both kinds
        // of id are looked up together.
        var sourceIds = requestIds.Concat(answers.Select(a => a.Id)).ToList();
        var transfers = sourceIds.Count == 0 ? new List<StockTransferItemVO>() : await Session.Query<StockTransferItemVO>()
            .Where(t => sourceIds.Contains(t.RequestItemSource.Id)).ToListAsync();

        var rows = new List<RequestTrackingVO>();
        // Rows are built in memory. For request R with answer A1 moved by transfers T1 and T2,
        // answer A2 never moved, and transfer T3 on R itself, the rows are (R,A1,T1), (R,A1,T2),
        // (R,A2), (R,T3). A request with no answer and no transfer still gets one row holding only
        // R.
        foreach (var request in requests)
        {
            var requestAnswers = answers.Where(a => a.RequestItemSource.Id == request.Id).ToList();
            foreach (var answer in requestAnswers)
            {
                var moved = transfers.Where(t => t.RequestItemSource.Id == answer.Id).ToList();
                // An answer with no transfer still gets its own row.
                if (moved.Count == 0)
                    rows.Add(new RequestTrackingVO { RequestItemSource = request, OrderItem = answer });
                rows.AddRange(moved.Select(t => new RequestTrackingVO { RequestItemSource = request, OrderItem = answer, StockTransferItem = t }));
            }
            var direct = transfers.Where(t => t.RequestItemSource.Id == request.Id).ToList();
            rows.AddRange(direct.Select(t => new RequestTrackingVO { RequestItemSource = request, StockTransferItem = t }));
            if (requestAnswers.Count == 0 && direct.Count == 0)
                rows.Add(new RequestTrackingVO { RequestItemSource = request });
        }
        // Applied after the rows are built, this keeps only rows whose answer line belongs to that
        // order, so direct-transfer rows and bare request rows are dropped when it is set.
        if (filter.OrderId != Guid.Empty)
            rows = rows.Where(r => r.OrderItem?.OrderParent?.Id == filter.OrderId).ToList();
        return rows;
    }

    /// <summary>
    /// Invoice kinds counted as sales. SalesReturn is added separately in the worksheet so that
    /// returns can be subtracted.
    /// </summary>
    private static readonly InvoiceVO.Kinds[] SaleKinds = [InvoiceVO.Kinds.Sales, InvoiceVO.Kinds.POS, InvoiceVO.Kinds.Restaurant];

    /// <summary>
    /// Order types treated as purchase orders when the worksheet sums quantities still to arrive;
    /// orders of kind Purchase count too.
    /// </summary>
    private static readonly OrderVO.OrderTypes[] PurchaseTypes =
    [
        OrderVO.OrderTypes.Purchase, OrderVO.OrderTypes.PurchaseOrder, OrderVO.OrderTypes.Purchase_Order,
        OrderVO.OrderTypes.PO, OrderVO.OrderTypes.PUO,
    ];

    /// <summary>
    /// The order worksheet: for each item sold in the seven weeks up to the To date, or given a
    /// minimum quantity, its sales on each of the last seven days and in each of the seven weeks
    /// (returns taken off), its balance, what open purchase orders still bring, its last purchase,
    /// and the quantity to reorder to bring it back to its maximum (or minimum) when the balance and
    /// the pending quantity fall below its minimum.
    /// </summary>
    public async Task<IList<OrderWorksheetVO>> GetOrderWorksheet(Filter filter)
    {
        // The sales window is 49 days, seven full weeks ending on the To date: firstDay is 48 days
        // back and end is the day after To, exclusive. The filter's From date is not used.
        DateTime lastDay = filter.To.Date, firstDay = lastDay.AddDays(-48), end = lastDay.AddDays(1);
        var saleKinds = SaleKinds;
        var salesQuery = Session.Query<InvoiceItemVO>().Where(i => i.Item != null && !i.Invoice.IsDeleted
            && (saleKinds.Contains(i.Invoice.Kind) || i.Invoice.Kind == InvoiceVO.Kinds.SalesReturn)
            && i.Invoice.InvoiceDate >= firstDay && i.Invoice.InvoiceDate < end);
        if (filter.Branch != null)
        {
            Guid branchId = filter.Branch.Id;
            salesQuery = salesQuery.Where(i => i.Invoice.Branch.Id == branchId);
        }
        // Guid.Empty counts as no store, the same as null.
        Guid? storeId = filter.Store is Guid store && store != Guid.Empty ? store : null;
        if (storeId != null)
            salesQuery = salesQuery.Where(i => i.Store.Id == storeId);
        // Only the item, date, quantity and return flag are loaded; return quantities are negated
        // later.
        var sales = await salesQuery
            .Select(i => new { ItemId = i.Item.Id, i.Invoice.InvoiceDate, i.Quantity, IsReturn = i.Invoice.Kind == InvoiceVO.Kinds.SalesReturn })
            .ToListAsync();

        // Items with a minimum or maximum set on any balance record join the worksheet even
        // without sales.
        var limitsQuery = Session.Query<ItemBalanceVO>().Where(b => b.Item != null && (b.QuantityMinimum > 0 || b.QuantityMaximum > 0));
        if (storeId != null)
            limitsQuery = limitsQuery.Where(b => b.Store.Id == storeId);
        // Limits are summed over the item's balance records: within the store when one is set,
        // over all stores otherwise.
        var limits = (await limitsQuery.Select(b => new { ItemId = b.Item.Id, b.QuantityMinimum, b.QuantityMaximum }).ToListAsync())
            .GroupBy(b => b.ItemId)
            .ToDictionary(g => g.Key, g => (Minimum: g.Sum(b => b.QuantityMinimum), Maximum: g.Sum(b => b.QuantityMaximum)));

        // The worksheet items are those sold in the window or having limits; with none of either
        // the result is empty and the other queries are skipped.
        var itemIds = sales.Select(s => s.ItemId).Concat(limits.Keys).Distinct().ToList();
        if (itemIds.Count == 0)
            return [];
        var itemsQuery = Session.Query<ItemVO>().Where(i => itemIds.Contains(i.Id));
        // Classification is compared with the item's Brand and CustomerSupplier with the item's
        // Supplier; both only narrow the item list, not the sales already loaded.
        if (filter.Classification != null)
        {
            Guid classificationId = filter.Classification.Id;
            itemsQuery = itemsQuery.Where(i => i.Brand.Id == classificationId);
        }
        if (filter.CustomerSupplier != null)
        {
            Guid supplierId = filter.CustomerSupplier.Id;
            itemsQuery = itemsQuery.Where(i => i.Supplier.Id == supplierId);
        }
        var items = await itemsQuery.ToListAsync();
        var ids = items.Select(i => i.Id).ToList();

        // The balance sums in minus out over movements not tied to a stock transfer line.
        var movementsQuery = Session.Query<InvoiceItemMovementVO>().Where(m => ids.Contains(m.Item.Id) && m.StockTransferItem == null);
        if (storeId != null)
            movementsQuery = movementsQuery.Where(m => m.Store.Id == storeId);
        var balances = (await movementsQuery.Select(m => new { ItemId = m.Item.Id, Net = m.MainQuantityIn - m.MainQuantityOut }).ToListAsync())
            .GroupBy(m => m.ItemId).ToDictionary(g => g.Key, g => g.Sum(m => m.Net));
        // With a store, posted transfers out of it subtract and transfers into it add. Without a
        // store they are left out, since a transfer between two stores leaves the total over all
        // stores unchanged.
        if (storeId != null)
        {
            var transfers = await Session.Query<StockTransferItemVO>()
                .Where(t => ids.Contains(t.Item.Id) && t.StockTransfer.IsPost && (t.StoreFrom.Id == storeId || t.StoreTo.Id == storeId))
                .Select(t => new { ItemId = t.Item.Id, Out = t.StoreFrom.Id == storeId, t.Quantity }).ToListAsync();
            foreach (var transfer in transfers)
            {
                // TryGetValue leaves balance at 0 for an item with no movements, so a transfer
                // alone still creates its entry.
                balances.TryGetValue(transfer.ItemId, out decimal balance);
                balances[transfer.ItemId] = balance + (transfer.Out ? -transfer.Quantity : transfer.Quantity);
            }
        }

        var closed = ClosedStatuses;
        var purchaseTypes = PurchaseTypes;
        // Pending is what undeleted, not-closed purchase orders still have left to deliver, summed
        // per item; the store filter is not applied here.
        var pending = (await Session.Query<OrderItemVO>()
                .Where(i => ids.Contains(i.Item.Id) && !i.OrderParent.IsDeleted && !closed.Contains(i.OrderParent.Status)
                    && (purchaseTypes.Contains(i.OrderParent.OrderType) || i.OrderParent.Kind == OrderVO.Kinds.Purchase)
                    && i.QuantityLeft > 0)
                .Select(i => new { ItemId = i.Item.Id, i.QuantityLeft }).ToListAsync())
            .GroupBy(i => i.ItemId).ToDictionary(g => g.Key, g => g.Sum(i => i.QuantityLeft));

        // The last purchase is the latest date of any undeleted Purchases invoice line for the
        // item, with no window or store limit.
        var lastPurchases = (await Session.Query<InvoiceItemVO>()
                .Where(i => ids.Contains(i.Item.Id) && !i.Invoice.IsDeleted && i.Invoice.Kind == InvoiceVO.Kinds.Purchases)
                .Select(i => new { ItemId = i.Item.Id, i.Invoice.InvoiceDate }).ToListAsync())
            .GroupBy(i => i.ItemId).ToDictionary(g => g.Key, g => g.Max(i => i.InvoiceDate));

        // Week numbers follow the invariant calendar, with weeks starting on Saturday and week one
        // being the first week with at least four days in the new year.
        var calendar = System.Globalization.CultureInfo.InvariantCulture.Calendar;
        var rows = new List<OrderWorksheetVO>();
        foreach (var item in items.OrderBy(i => i.Code))
        {
            // Sales of this item by calendar day, with return quantities negated so they reduce
            // the totals.
            var itemSales = sales.Where(s => s.ItemId == item.Id).Select(s => (Day: s.InvoiceDate.Date, Quantity: s.IsReturn ? -s.Quantity : s.Quantity)).ToList();
            // Day(0) is the To date and Day(6) is six days before it.
            decimal Day(int back) => itemSales.Where(s => s.Day == lastDay.AddDays(-back)).Sum(s => s.Quantity);
            // Week(back) covers the seven days ending 7*back days before the To date. Week(0) is
            // the To date and the six days before it, while Week(6) ends 42 days back and starts
            // at firstDay, so the seven weeks cover the window without overlap.
            decimal Week(int back) => itemSales.Where(s => s.Day <= lastDay.AddDays(-7 * back) && s.Day > lastDay.AddDays(-7 * (back + 1))).Sum(s => s.Quantity);
            // Labels each week by the week of year of its last day.
            int WeekNumber(int back) => calendar.GetWeekOfYear(lastDay.AddDays(-7 * back), System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Saturday);
            // Missing entries give zero limits, balance and pending quantity.
            limits.TryGetValue(item.Id, out var limit);
            balances.TryGetValue(item.Id, out decimal balanceNow);
            pending.TryGetValue(item.Id, out decimal pendingQuantity);
            // The reorder target is the maximum when one is set, otherwise the minimum.
            decimal target = limit.Maximum > 0 ? limit.Maximum : limit.Minimum;
            // A reorder is proposed only when balance plus pending is below the minimum. With
            // minimum 10, maximum 50, balance 4 and pending 3, 7 is below 10, so 50 - 4 - 3 = 43
            // is proposed. With maximum 0 the target is 10, giving 3, and a maximum of 5 would
            // give -2, raised to 0.
            var row = new OrderWorksheetVO
            {
                Item = item,
                ItemGroup = item.ItemGroup,
                Unit = item.Unit,
                Supplier = filter.ItemSupplierVisibility == OrderWorksheetVO.ItemSupplierVisibility.VisibleWithSupplier ? item.Supplier : null,
                ActualBalance = balanceNow,
                PendingQuantity = pendingQuantity,
                MinimumOrderQuantity = limit.Minimum,
                ReorderQuantity = balanceNow + pendingQuantity < limit.Minimum ? Math.Max(target - balanceNow - pendingQuantity, 0) : 0,
                LastPurchaseQuantityDate = lastPurchases.TryGetValue(item.Id, out DateTime lastPurchase) ? lastPurchase : null,
                SalesTotal = itemSales.Sum(s => s.Quantity),
                SalesDate1 = lastDay, SalesQuantity1 = Day(0),
                SalesDate2 = lastDay.AddDays(-1), SalesQuantity2 = Day(1),
                SalesDate3 = lastDay.AddDays(-2), SalesQuantity3 = Day(2),
                SalesDate4 = lastDay.AddDays(-3), SalesQuantity4 = Day(3),
                SalesDate5 = lastDay.AddDays(-4), SalesQuantity5 = Day(4),
                SalesDate6 = lastDay.AddDays(-5), SalesQuantity6 = Day(5),
                SalesDate7 = lastDay.AddDays(-6), SalesQuantity7 = Day(6),
                SalesWeek1 = WeekNumber(0), SalesWeekQuantity1 = Week(0),
                SalesWeek2 = WeekNumber(1), SalesWeekQuantity2 = Week(1),
                SalesWeek3 = WeekNumber(2), SalesWeekQuantity3 = Week(2),
                SalesWeek4 = WeekNumber(3), SalesWeekQuantity4 = Week(3),
                SalesWeek5 = WeekNumber(4), SalesWeekQuantity5 = Week(4),
                SalesWeek6 = WeekNumber(5), SalesWeekQuantity6 = Week(5),
                SalesWeek7 = WeekNumber(6), SalesWeekQuantity7 = Week(6),
            };
            rows.Add(row);
        }
        return rows;
    }

    /// <summary>
    /// Works out again what the invoices delivered on the lines of the orders (the quantities of
    /// the undeleted invoice lines made from each order line) and what is left; an order with
    /// nothing left is completed, a completed one that gets quantities back is opened again.
    /// For the invoice saving and deleting of lines picked from orders.
    /// </summary>
    public async Task UpdateDeliveries(IList<Guid> orderIds)
    {
        // Empty ids and duplicates are dropped; with none left, nothing is opened.
        var ids = orderIds.Where(id => id != Guid.Empty).Distinct().ToList();
        if (ids.Count == 0)
            return;
        // All reads and changes go through the transaction's session, with no explicit save of the
        // changed lines and orders.
        await InTransaction(async session =>
        {
            // Every item line of each order is reworked, not only the lines touched by the calling
            // invoice.
            var lines = await session.Query<OrderItemVO>().Where(i => ids.Contains(i.OrderParent.Id) && i.Item != null).ToListAsync();
            var lineIds = lines.Select(l => l.Id).ToList();
            // Delivered per line is the sum of the quantities of invoice lines made from it,
            // leaving out deleted invoices and deleted rows; the query is skipped when there are
            // no lines.
            var delivered = lineIds.Count == 0 ? [] : (await session.Query<InvoiceItemVO>()
                    .Where(i => lineIds.Contains(i.OrderItemSource.Id) && !i.Invoice.IsDeleted && i.RowStatus != InvoiceItemVO.RowStatuses.Deleted)
                    .Select(i => new { LineId = i.OrderItemSource.Id, i.Quantity }).ToListAsync())
                .GroupBy(d => d.LineId).ToDictionary(g => g.Key, g => g.Sum(d => d.Quantity));
            foreach (var line in lines)
            {
                // Lines no invoice refers to get 0 delivered.
                delivered.TryGetValue(line.Id, out decimal quantity);
                line.QuantityDelivered = quantity;
                // Over-delivery leaves 0, not a negative quantity.
                line.QuantityLeft = Math.Max(line.Quantity - quantity, 0);
                // The net left is the line total scaled by the share left: a total of 200 on 10
                // with 4 left gives 80. A zero quantity gives 0 rather than dividing by zero.
                line.TotalNetLeft = line.Quantity == 0 ? 0 : line.Total * line.QuantityLeft / line.Quantity;
            }
            // Orders without item lines form no group and keep their status.
            foreach (var group in lines.GroupBy(l => l.OrderParent.Id))
            {
                var order = await session.GetAsync<OrderVO>(group.Key);
                // Canceled and Closed orders keep their status whatever was delivered.
                if (order == null || order.Status is OrderVO.Statuses.Canceled or OrderVO.Statuses.Closed)
                    continue;
                // A fully delivered order becomes Completed, and a Completed one with quantity
                // left is reopened; any other status stays as it is.
                if (group.All(l => l.QuantityLeft <= 0))
                    order.Status = OrderVO.Statuses.Completed;
                else if (order.Status == OrderVO.Statuses.Completed)
                    order.Status = OrderVO.Statuses.Opened;
            }
        });
    }

    /// <summary>The newest open order served on the floor plan table.</summary>
    public async Task<OrderVO> GetOpenOrderByFloorPlan(Guid floorPlanId)
    {
        // Uses the same closed statuses as the open-order pick list; the most recently created
        // order wins when several are open.
        var closed = ClosedStatuses;
        return await Orders.Where(o => o.FloorPlan.Id == floorPlanId && !closed.Contains(o.Status))
            .OrderByDescending(o => o.CreatedDate).FirstOrDefaultAsync();
    }

    public Task<OrderCanceledVO> GetOrderCanceledBy(Guid id) => GetBy<OrderCanceledVO>(id);

    /// <summary>The id of the cancellation of the order, Guid.Empty when it has none.</summary>
    public async Task<Guid> GetOrderCanceledIdByOrder(Guid orderId) =>
        await Session.Query<OrderCanceledVO>().Where(c => c.OrderParent.Id == orderId).Select(c => c.Id).FirstOrDefaultAsync();

    /// <summary>
    /// The next number is one above the highest existing cancellation number.
    /// </summary>
    public async Task<int> GetNextCanceledNumber() => await GetMaxNumber<OrderCanceledVO>() + 1;

    public async Task<bool> IsCanceledNumberExist(OrderCanceledVO canceled) => await IsNumberExist<OrderCanceledVO>(canceled.Id, canceled.Number);

    /// <summary>The cancellations in the period of the type, kind and status when set, newest first.</summary>
    public async Task<IList<OrderCanceledVO>> GetOrderCanceledListBy(Filter filter)
    {
        // Only the From and To dates are used, as whole days with no UseTime, so the To day is
        // included in full.
        DateTime start = filter.From.Date, end = filter.To.Date.AddDays(1);
        var query = Session.Query<OrderCanceledVO>().Where(c => c.Date >= start && c.Date < end);
        if (filter.OrderType is OrderVO.OrderTypes orderType)
            query = query.Where(c => c.Type == orderType);
        if (filter.Kind is OrderVO.Kinds kind)
            query = query.Where(c => c.Kind == kind);
        if (filter.Status is OrderVO.Statuses status)
            query = query.Where(c => c.Status == status);
        // Newest first, and by number within the same date.
        return await query.OrderByDescending(c => c.Date).ThenByDescending(c => c.Number).ToListAsync();
    }
}
