using System.Collections;
using System.Xml.Linq;
using Business;
using Business.Store;
using Data;
using Data.DAO.Accounts;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.DAO.Store.Manufacturing;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;

namespace FDM.Store;

/// <summary>
/// The invoice screens' calls: new invoice, save, post to stock and accounts, navigation, the
/// invoice properties and the look-ups the invoice grid needs.
/// </summary>
public class InvoiceFDM : FDMBase
{
    /// <summary>The filters of the invoice, item and stock report screens.</summary>
    public class Search
    {
        public AccountVO Account { get; set; }
        public List<Guid> accountIds { get; set; } = new();
        public InvoiceVO.AccountTypes AccountType { get; set; }
        public bool BalanceAfter { get; set; }
        public bool BalanceBefore { get; set; }
        public string BookNumber { get; set; }
        public Data.VO.Commons.BranchVO Branch { get; set; }
        public string ClientName { get; set; }
        public string Code { get; set; }
        public CostCenterVO CostCenter { get; set; }
        public List<Guid> CostCenterIdList { get; set; } = new();
        public int CountPeriod { get; set; }
        public Guid? Currency { get; set; }
        public CustomerSupplierVO CustomerSupplier { get; set; }
        public InvoiceVoucherVO.DateSearch DateSearch { get; set; }
        public int DaysPeriodAging { get; set; }
        public string Document { get; set; }
        public bool DueDate { get; set; }
        public DateTime From { get; set; } = DateTime.Today;
        public int FromCode { get; set; }
        public DateTime FromTime { get; set; }
        public List<Guid> GroupIds { get; set; } = new();
        public List<Guid> InvoiceIds { get; set; } = new();
        public InvoicePropertiesVO InvoiceProperty { get; set; }
        public IList<Guid> InvoicePropertyIDList { get; set; } = new List<Guid>();
        public Guid InvoicePropertyId { get; set; }
        public InvoiceVO.InvoiceTypes? InvoiceType { get; set; }
        public List<InvoiceVO.InvoiceTypes> InvoiceTypes { get; set; } = new();
        public bool? IsCashedUp { get; set; }
        public bool IsImported { get; set; }
        public bool IsInvoiceOnHold { get; set; }
        public bool IsManufacturingInvoiceList { get; set; }
        public bool? IsPointOfSale { get; set; }
        public bool? IsPosted { get; set; }
        public bool IsRSDPost { get; set; }
        public bool IsStockEffect { get; set; }
        public ItemVO Item { get; set; }
        public InvoiceItemVO.ItemAnalysisKinds ItemAnalysisKind { get; set; }
        public Guid? ItemClass { get; set; }
        public ItemAttributeVO ItemColor { get; set; }
        public InvoiceItemVO.ItemCostPriceKinds ItemCostPriceKind { get; set; }
        public Guid? ItemGroup { get; set; }
        public List<Guid> ItemIds { get; set; } = new();
        public List<string> ItemPrices { get; set; } = new();
        public ItemVO ItemRaw { get; set; }
        public ItemAttributeVO ItemSize { get; set; }
        public InvoiceVO.Kinds? Kind { get; set; }
        public InvoiceVO.MovementFilters MovementFilter { get; set; }
        public string Note { get; set; }
        public OrderVO.Statuses? OrderStatus { get; set; }
        public OrderVO.OrderTypes? OrderType { get; set; }
        public InvoiceVO.PaymentStatuses? PaymentStatus { get; set; }
        public InvoiceVO.PaymentStatusReport? PaymentStatus2 { get; set; }
        public Data.VO.Accounts.Representative.RepresentativeVO Representative { get; set; }
        public Guid RepresentativeId { get; set; }
        public IList<Guid> RepresentativeIdList { get; set; } = new List<Guid>();
        public InvoiceVO.ReturnInvoiceViews ReturnInvoiceView { get; set; }
        public Data.VO.Commons.ContactVO ShippingAddress { get; set; }
        public bool ShowAll { get; set; }
        public Guid? StageId { get; set; }
        public ItemSerialNumberVO.Statuses Status { get; set; }
        public Data.VO.Store.StockTransfer.StockTransferPropertyVO StockTransferProperty { get; set; }
        public Guid? Store { get; set; }
        public Guid? StoreTo { get; set; }
        public DateTime To { get; set; } = DateTime.Today;
        public int ToCode { get; set; }
        public DateTime ToTime { get; set; }
        public bool UseTime { get; set; }
        public List<Guid> UserIds { get; set; } = new();
        public VoucherVO.VoucherKinds? VoucherKind { get; set; }
    }

    private readonly InvoiceBE _be = new();
    private readonly InvoiceDAO _dao = new();
    private readonly InvoiceItemMovementDAO _movementDao = new();
    private readonly InvoicePropertiesDAO _propertyDao = new();

    #region Invoice

    public Task<InvoiceVO> GetNewInvoice(InvoicePropertiesVO invoiceProperty) => _be.GetNewInvoice(invoiceProperty);

    /// <summary>The stored invoice; a contract's or lease's customer stands in for a missing customer.</summary>
    public async Task<InvoiceVO> GetInvoiceById(Guid id, MaintenanceContractVO maintenanceContract = null, LeaseVO lease = null)
    {
        var invoice = await _dao.GetBy(id);
        if (invoice != null && invoice.CustomerSupplier == null)
            invoice.CustomerSupplier = maintenanceContract?.Customer ?? lease?.Tenant;
        return invoice;
    }

    public Task<InvoiceVO> GetByInvoiceId(Guid id) => _dao.GetBy(id);

    /// <summary>
    /// The invoice as the revision saved it (its JSON content, the lines tied back to it); a
    /// revision without content gives the stored invoice.
    /// </summary>
    public async Task<InvoiceVO> GetInvoiceRevision(RevisionVO revision)
    {
        if (string.IsNullOrEmpty(revision.Content))
            return await _dao.GetBy(revision.EntityId);
        var invoice = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceVO>(revision.Content, new Newtonsoft.Json.JsonSerializerSettings
        {
            PreserveReferencesHandling = Newtonsoft.Json.PreserveReferencesHandling.Objects,
            ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore,
        });
        foreach (var line in invoice.InvoiceItems)
            line.Invoice = invoice;
        return invoice;
    }

    public Task<InvoiceVO> GetInvoiceBy_Light(Guid id) => _dao.GetBy(id);

    public Task<InvoiceVO> GetByCode(string code, InvoicePropertiesVO invoiceProperty) => _dao.GetByCode(code, invoiceProperty.Id);

    public Task<InvoiceVO> GetInvoiceByCode(string code, InvoicePropertiesVO invoiceProperty) => _dao.GetByCode(code, invoiceProperty.Id);

    public Task<InvoiceVO> GetFirstInvoice(InvoiceVO invoice) => _dao.GetFirst(invoice.InvoiceProperty.Id);

    public Task<InvoiceVO> GetLastInvoice(InvoiceVO invoice) => _dao.GetLastInvoice(invoice);

    public Task<InvoiceVO> GetNextInvoice(InvoiceVO invoice) => _dao.GetSibling(invoice, 1);

    public Task<InvoiceVO> GetPreviousInvoice(InvoiceVO invoice) => _dao.GetSibling(invoice, -1);

    /// <summary>
    /// Saves the invoice (a locked one is refused, a used code is refused); when it is posted or
    /// its property posts on saving, its stock movements and voucher are made again.
    /// </summary>
    public async Task<string> Persist(InvoiceVO invoice)
    {
        if (invoice.IsLocked && invoice.Id != Guid.Empty)
            throw new InvalidOperationException(Text($"Invoice {invoice.Code} is locked", $"الفاتورة {invoice.Code} مقفلة"));
        if (!string.IsNullOrEmpty(invoice.Code) && invoice.InvoiceProperty != null && await _dao.IsCodeExist(invoice))
            throw new BEException(invoice.Code, BEException.MessageNumber.CodeExist);
        // Seeded opening-balance lines the user left without a quantity are not saved.
        if (invoice.Kind is InvoiceVO.Kinds.ItemOpeningBalance or InvoiceVO.Kinds.ManufacturingProperty)
            invoice.InvoiceItems = invoice.InvoiceItems.Where(o => o.Item == null || o.Quantity != 0).ToList();
        bool post = invoice.IsPost || invoice.InvoiceProperty?.IsPost == true;
        invoice.UserEdited = AppBaseEntity.Instance?.UserCurrentStatic;
        string message = await _be.Persist(invoice, post);
        if (post)
            await PostInvoice(await _dao.GetBy(invoice.Id));
        return message;
    }

    /// <summary>Posts the invoice: saves it as posted, moves its items in and out of stock and leaves its voucher.</summary>
    public async Task<string> InvoicePost(InvoiceVO invoice)
    {
        if (invoice.IsLocked && invoice.Id != Guid.Empty)
            throw new InvalidOperationException(Text($"Invoice {invoice.Code} is locked", $"الفاتورة {invoice.Code} مقفلة"));
        invoice.UserEdited = AppBaseEntity.Instance?.UserCurrentStatic;
        var saved = await _be.InvoiceItemPost(invoice);
        var stored = await _dao.GetBy(saved.Id);
        await PostInvoice(stored);
        invoice.Id = stored.Id;
        invoice.IsPost = true;
        invoice.Voucher = stored.Voucher;
        return Text($"Invoice {stored.Code} has been posted", $"تم ترحيل الفاتورة {stored.Code}");
    }

    /// <summary>Takes the invoice off stock and the accounts and marks it unposted.</summary>
    public async Task<string> InvoiceUnPost(InvoiceVO invoice)
    {
        if (invoice.IsLocked)
            throw new InvalidOperationException(Text($"Invoice {invoice.Code} is locked", $"الفاتورة {invoice.Code} مقفلة"));
        if (invoice.Voucher != null)
            await RemoveLedger(invoice.Voucher, true);
        invoice.IsPost = false;
        await _dao.PersistAsync(invoice);
        return Text($"Invoice {invoice.Code} has been unposted", $"تم فك ترحيل الفاتورة {invoice.Code}");
    }

    /// <summary>
    /// Moves the invoice to the recycle bin: it leaves stock and the accounts (its voucher is
    /// deleted with it) and stays stored, unposted and marked deleted; its payment vouchers stay.
    /// Restoring it from the recycle bin posts it again.
    /// </summary>
    public async Task<string> RemoveToRecycle(InvoiceVO invoice)
    {
        if (invoice.Id == Guid.Empty)
            throw new BEException("", BEException.MessageNumber.EmptyEntity);
        if (invoice.IsLocked)
            throw new InvalidOperationException(Text($"Invoice {invoice.Code} is locked", $"الفاتورة {invoice.Code} مقفلة"));
        if (invoice.Voucher != null)
            await RemoveLedger(invoice.Voucher, true);
        invoice.IsPost = false;
        invoice.IsDeleted = true;
        invoice.IsOnHold = invoice.InvoiceOnHold = false;
        invoice.UserHolding = null;
        invoice.UserEdited = AppBaseEntity.Instance?.UserCurrentStatic;
        await _dao.PersistAsync(invoice);
        return Text($"Invoice {invoice.Code} has been moved to the recycle bin", $"تم نقل الفاتورة {invoice.Code} إلى سلة المحذوفات");
    }

    /// <summary>
    /// Moves a payment voucher of the invoice to the recycle bin: it leaves the ledger and is
    /// marked deleted; its payment row stays listed but no longer counts as paid.
    /// </summary>
    public async Task<string> RemoveToRecycle(VoucherVO voucher)
    {
        if (voucher.Id == Guid.Empty)
            throw new BEException("", BEException.MessageNumber.EmptyEntity);
        if (voucher.IsLocked)
            throw new InvalidOperationException(Text($"Voucher {voucher.Code} is locked", $"السند {voucher.Code} مقفل"));
        voucher.IsOnHold = false;
        voucher.UserHolding = null;
        voucher.UserEdited = AppBaseEntity.Instance?.UserCurrentStatic;
        await RemoveLedger(voucher, true);
        return Text($"Voucher {voucher.Code} has been moved to the recycle bin", $"تم نقل السند {voucher.Code} إلى سلة المحذوفات");
    }

    public Task<bool> Lock(InvoiceVO invoice) => _be.Lock(invoice);

    /// <summary>Puts the invoice on hold for the current user.</summary>
    public async Task<string> SetObjectOnHold(InvoiceVO invoice)
    {
        invoice.UserHolding = AppBaseEntity.Instance?.UserCurrentStatic;
        invoice.IsOnHold = invoice.InvoiceOnHold = true;
        string message = await _be.Persist(invoice, invoice.IsPost);
        return Text($"Invoice {invoice.Code} is on hold", $"الفاتورة {invoice.Code} معلقة") + Environment.NewLine + message;
    }

    /// <summary>Releases an invoice held on hold.</summary>
    public async Task<string> SetObjectRelease(InvoiceVO invoice)
    {
        if (invoice.Id == Guid.Empty)
            return "";
        invoice.IsOnHold = invoice.InvoiceOnHold = false;
        invoice.UserHolding = null;
        await _dao.PersistAsync(invoice);
        return Text($"Invoice {invoice.Code} has been released", $"تم تحرير الفاتورة {invoice.Code}");
    }

    public Task<ArrayList> GetInvoiceObjectLoadList(InvoiceVO.Kinds kind, bool isPointOfSale, ItemAttributeVO.Kinds unit, StoreVO.Kinds store,
        InvoiceVO invoice, Guid invoiceId, InvoicePropertiesVO invoiceProperty, bool isTouchScreen = false) =>
        _be.GetInvoiceObjectLoadList(kind, isPointOfSale, unit, store, invoice, invoiceId, invoiceProperty, isTouchScreen);

    public decimal GetDiscount(string formula, decimal total, decimal maxDiscount) => _be.GetDiscount(formula, total, maxDiscount);

    public Task<decimal> GetItemPrice(InvoiceVO invoice, ItemVO item, ItemAttributeVO secondaryUnit, bool isWholesalePrice) =>
        _be.GetItemPrice(invoice, item, secondaryUnit, isWholesalePrice);

    public void AggregatingStockAdjustment(ref IList<InvoiceItemMovementVO> list) => _be.AggregatingStockAdjustment(ref list);

    public Task<string> GenerateInvoiceForStockAdjustment(IList<InvoiceItemMovementVO> list, DateTime invoiceDate, Data.VO.Commons.BranchVO branch) =>
        _be.GenerateInvoiceForStockAdjustment(list, invoiceDate, branch);

    public Task<IList<InvoiceItemVO>> GetInvoiceItemsForReturn(string code, List<Guid> invoiceIds) => _be.GetInvoiceItemsForReturn(code, invoiceIds);

    #endregion

    #region Reports

    /// <summary>
    /// The invoices matching the index screen's filters; the invoices of manufacturing invoices only when
    /// IsManufacturingInvoiceList asks for them (their purchase invoices, the ones the list opens, whatever the kind).
    /// </summary>
    public async Task<IList<InvoiceVO>> GetInvoicesBySearch(Search search)
    {
        DateTime from = search.UseTime ? search.From.Date + search.FromTime.TimeOfDay : search.From.Date;
        DateTime to = search.UseTime ? search.To.Date + search.ToTime.TimeOfDay : search.To.Date.AddDays(1).AddTicks(-1);
        var propertyIds = search.InvoicePropertyIDList?.ToList() ?? new List<Guid>();
        if (search.InvoiceProperty != null)
            propertyIds.Add(search.InvoiceProperty.Id);
        if (search.InvoicePropertyId != Guid.Empty)
            propertyIds.Add(search.InvoicePropertyId);
        var types = search.InvoiceTypes?.ToList() ?? new List<InvoiceVO.InvoiceTypes>();
        if (search.InvoiceType != null)
            types.Add(search.InvoiceType.Value);
        var invoices = await _dao.GetInvoicesBy(from, to, search.DueDate, search.IsManufacturingInvoiceList ? null : search.Kind, types, propertyIds, search.IsPosted, search.IsPointOfSale,
            search.IsCashedUp, search.Code, search.FromCode, search.ToCode, search.BookNumber, search.Document, search.Note,
            search.ClientName, search.CustomerSupplier?.Id, search.Branch?.Id, search.Currency, search.CostCenterIdList,
            search.RepresentativeId, search.Item?.Id, search.IsImported ? true : null, search.IsInvoiceOnHold ? true : null);
        var (purchases, sales) = await new ManufacturingInvoiceDAO().GetInvoiceIds();
        if (!search.IsManufacturingInvoiceList)
            return invoices.Where(o => !purchases.Contains(o.Id) && !sales.Contains(o.Id)).ToList();
        return invoices.Where(o => search.Kind == null || o.Kind == search.Kind || purchases.Contains(o.Id)).ToList();
    }

    /// <summary>The invoices the select screen lists: not imported, of its kind, property and hold state.</summary>
    public Task<IList<InvoiceVO>> GetInvoicesBy(Search search) =>
        _dao.GetInvoicesBy(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), false, search.Kind, null,
            search.InvoicePropertyId == Guid.Empty ? null : [search.InvoicePropertyId], null, null, null, search.Code, 0, 0, null, null, null,
            null, search.CustomerSupplier?.Id, search.Branch?.Id, null, null, null, search.Item?.Id, search.IsImported, search.IsInvoiceOnHold);

    public Task<IList<InvoiceItemVO>> GetInvoiceItem(Search search) => _be.GetInvoiceItem(search.Code, search.InvoiceIds);

    public Task<IList<InvoiceItemVO>> GetInvoiceItemsForReturn(Search search) => _be.GetInvoiceItemsForReturn(search.Code, search.InvoiceIds);

    public Task<IList<InvoiceItemVO>> GetCostCenterItemSummary(Search search)
    {
        var accountIds = search.accountIds?.ToList() ?? new List<Guid>();
        if (search.Account != null)
            accountIds.Add(search.Account.Id);
        var costCenterIds = search.CostCenterIdList?.ToList() ?? new List<Guid>();
        if (search.CostCenter != null)
            costCenterIds.Add(search.CostCenter.Id);
        var customerIds = search.CustomerSupplier == null ? new List<Guid>() : new List<Guid> { search.CustomerSupplier.Id };
        return _be.GetCostCenterItemSummary(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), accountIds, costCenterIds,
            search.ItemIds, customerIds, search.Branch, search.AccountType);
    }

    /// <summary>The balance of each item in each store up to the search's end date.</summary>
    public Task<IList<InvoiceItemMovementVO>> GetItemBalanceByStore(Search search)
    {
        var itemIds = search.ItemIds?.ToList() ?? new List<Guid>();
        if (search.Item != null)
            itemIds.Add(search.Item.Id);
        var groupIds = search.GroupIds?.ToList() ?? new List<Guid>();
        if (search.ItemGroup != null)
            groupIds.Add(search.ItemGroup.Value);
        return _movementDao.GetItemBalanceByStore(DateTime.MinValue.AddYears(1900), search.To.Date.AddDays(1).AddTicks(-1), itemIds,
            search.Store, groupIds, search.ItemClass, search.Branch, search.ItemColor, search.ItemPrices);
    }

    public Task<IList<InvoiceItemMovementVO>> GetGeneralItemUnitsReport(Search search) =>
        new InvoiceItemMovementBE().GetGeneralItemUnitsReport(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), search.ItemIds,
            search.Store, search.GroupIds, search.ItemClass, search.Branch, search.ItemPrices);

    public Task<IList<InvoiceItemVO>> GetInvoiceOrderReport(Search search) =>
        _be.GetInvoiceOrderReport(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), search.ItemIds, search.Store, search.ItemGroup,
            search.ItemClass, search.Kind, search.Branch, search.Currency, search.CostCenter, search.ClientName, search.BookNumber,
            search.Document, search.Note, search.UserIds, search.InvoiceProperty, search.OrderType, search.OrderStatus);

    /// <summary>The item movement report of the search's filters.</summary>
    public Task<IList<InvoiceItemMovementVO>> GetItemMovementBy(Search search) =>
        new InvoiceItemMovementBE().GetItemMovementBy(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), search.Kind, search.InvoiceType,
            search.FromCode, search.ToCode, search.Item, search.BookNumber, search.Code, search.ItemColor, search.ItemSize, search.Store,
            search.RepresentativeIdList, search.InvoiceProperty, search.ClientName, search.UserIds, search.Branch, search.GroupIds,
            search.CustomerSupplier, search.CostCenter, search.MovementFilter);

    public Task<IList<InvoiceVO>> GetImportedInvoiceBy(Search search) =>
        _dao.GetInvoicesBy(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), false, search.Kind, null,
            search.InvoicePropertyIDList?.ToList(), search.IsPosted, null, null, search.Code, search.FromCode, search.ToCode, search.BookNumber,
            search.Document, search.Note, search.ClientName, search.CustomerSupplier?.Id, search.Branch?.Id, search.Currency, null, null,
            search.Item?.Id, true, null);

    public Task<IList<InvoiceItemVO>> getInvoiceItemsBy(List<Guid> lineIds) => _dao.GetLines(lineIds);

    public Task<IList<InvoiceItemVO>> getInvoiceItemsBy(Guid invoiceId, List<Guid> itemIds) => _dao.GetLines(invoiceId, itemIds);

    public Task<IList<InvoiceItemVO>> GetInvoicesFromReturnById(Guid invoiceId) => _dao.GetReturnLines(invoiceId);

    /// <summary>The stock count sheet: each item's balance in each store of the search, not counted yet.</summary>
    public async Task<IList<InvoiceItemMovementVO>> GetItemsForStockAdjustment(Search search)
    {
        var list = await GetItemBalanceByStore(search);
        foreach (var row in list)
        {
            row.ActualItemBalance = null;
            row.BalanceTotal = row.MainQuantityBalance;
        }
        return list;
    }

    /// <summary>Another count row for the same item and store (a second count of it).</summary>
    public Task<InvoiceItemMovementVO> CloneStockAdjustment(InvoiceItemMovementVO existing) => Task.FromResult(new InvoiceItemMovementVO
    {
        Item = existing.Item,
        Store = existing.Store,
        Unit = existing.Unit,
        SecondaryUnit = existing.SecondaryUnit,
        ItemColor = existing.ItemColor,
        ConversionRate = existing.ConversionRate,
        MainQuantityIn = existing.MainQuantityIn,
        MainQuantityOut = existing.MainQuantityOut,
        MainQuantityBalance = existing.MainQuantityBalance,
        BalanceAfter = existing.BalanceAfter,
        MovementDate = existing.MovementDate,
        PurchasePrice = existing.PurchasePrice,
        SalePrice = existing.SalePrice,
        Price1 = existing.Price1,
        Price2 = existing.Price2,
        Price3 = existing.Price3,
    });

    /// <summary>
    /// The payment summary: for each invoice of the search a row with its net total, returns,
    /// amount paid and status, followed by a row per payment (of the voucher kind when given)
    /// with the balance left after it.
    /// </summary>
    public async Task<IList<InvoiceVoucherReportVO>> GetInvoicePaymentSummary(Search search)
    {
        DateTime to = search.To.Date.AddDays(1).AddTicks(-1);
        var invoices = await _dao.GetInvoicesBy(search.From.Date, to, search.DateSearch == InvoiceVoucherVO.DateSearch.DueDate, search.Kind,
            null, null, null, null, null, null, 0, 0, search.BookNumber, search.Document, null, search.ClientName,
            search.CustomerSupplier?.Id, search.Branch?.Id, search.Currency,
            search.CostCenter == null ? null : [search.CostCenter.Id], null, null, null, null);
        bool IsReturn(InvoiceVO o) => o.Kind is InvoiceVO.Kinds.SalesReturn or InvoiceVO.Kinds.PurchaseReturn;
        if (search.ReturnInvoiceView == InvoiceVO.ReturnInvoiceViews.WithoutReturns)
            invoices = invoices.Where(o => !IsReturn(o)).ToList();
        else if (search.ReturnInvoiceView == InvoiceVO.ReturnInvoiceViews.ReturnsOnly)
            invoices = invoices.Where(IsReturn).ToList();

        var rows = new List<InvoiceVoucherReportVO>();
        foreach (var invoice in invoices)
        {
            var payments = (await _dao.GetInvoiceVouchers(invoice.Id)).Where(o => o.Voucher != null && !o.Voucher.IsDeleted).ToList();
            decimal paid = payments.Sum(o => o.AmountPaid);
            decimal due = invoice.InvoiceTotalNet - invoice.ReturnTotalNet;
            var status = paid >= due && due > 0 ? InvoiceVO.PaymentStatusReport.Paid
                : paid > 0 ? InvoiceVO.PaymentStatusReport.Partial : InvoiceVO.PaymentStatusReport.NotPaid;
            if (search.PaymentStatus2 != null && search.PaymentStatus2 != status)
                continue;
            var movementType = invoice.Kind switch
            {
                InvoiceVO.Kinds.SalesReturn => MovementTypes.SaleReturn,
                InvoiceVO.Kinds.Purchases => MovementTypes.Purchase,
                InvoiceVO.Kinds.PurchaseReturn => MovementTypes.PurchaseReturn,
                InvoiceVO.Kinds.POS => MovementTypes.PointOfSale,
                _ => MovementTypes.Sale,
            };
            InvoiceVoucherReportVO Row(VoucherVO voucher, decimal amountPaid, decimal balance) => new()
            {
                InvoiceId = invoice.Id,
                InvoiceCode = invoice.Code,
                SpecialNumber = invoice.SpecialNumber,
                Document = invoice.Document,
                Kind = invoice.Kind,
                InvoiceDate = voucher?.VoucherDate ?? invoice.InvoiceDate,
                DueDate = invoice.DueDate,
                CustomerSupplier = invoice.CustomerSupplier,
                CustomerName = invoice.CustomerSupplier?.Name ?? invoice.ClientName,
                CostCenter = invoice.CostCenter,
                Representative = invoice.Representative,
                InvoiceTaxTotal = voucher == null ? invoice.InvoiceTaxTotal : 0,
                InvoiceTotalNet = voucher == null ? invoice.InvoiceTotalNet : 0,
                ReturnTotalNet = voucher == null ? invoice.ReturnTotalNet : 0,
                AmountPaid = amountPaid,
                BalanceByDate = balance,
                PaymentStatusDescrption = status.ToString(),
                MovementType = voucher == null ? movementType : voucher.VoucherKind == VoucherVO.VoucherKinds.Payment
                    ? MovementTypes.Payment : MovementTypes.Receipt,
                Voucher = voucher ?? new VoucherVO(),
            };
            rows.Add(Row(null, paid, due - paid));
            decimal balance = due;
            foreach (var payment in payments.Where(o => search.VoucherKind == null || o.Voucher.VoucherKind == search.VoucherKind)
                .OrderBy(o => o.Voucher.VoucherDate))
            {
                balance -= payment.AmountPaid;
                rows.Add(Row(payment.Voucher, payment.AmountPaid, balance));
            }
        }
        return rows;
    }

    private static List<Guid> ItemIdsOf(Search search)
    {
        var ids = search.ItemIds?.ToList() ?? new List<Guid>();
        if (search.Item != null)
            ids.Add(search.Item.Id);
        return ids;
    }

    /// <summary>Per item over the search's period: quantities in and out and the lines' amounts.</summary>
    public Task<IList<InvoiceItemMovementVO>> GetItemMovementSummaryBy(Search search) =>
        _movementDao.GetItemMovementSummary(search.From, search.To, ItemIdsOf(search), search.Store, search.GroupIds, search.ItemClass,
            search.Branch, search.Kind, search.InvoiceTypes, search.InvoiceProperty?.Id, search.RepresentativeIdList);

    /// <summary>
    /// Each item's stock in each store: the quantities in and out over the period, the balance
    /// at its end (BalanceAfter) and before it (BalanceTotal).
    /// </summary>
    public async Task<IList<InvoiceItemMovementVO>> GetGeneralInventory(Search search)
    {
        var groupIds = search.GroupIds?.ToList() ?? new List<Guid>();
        if (search.ItemGroup != null)
            groupIds.Add(search.ItemGroup.Value);
        DateTime to = search.To.Date.AddDays(1).AddTicks(-1);
        var period = await _movementDao.GetItemBalanceByStore(search.From.Date, to, ItemIdsOf(search), search.Store, groupIds,
            search.ItemClass, search.Branch, null, search.ItemPrices);
        var total = await _movementDao.GetItemBalanceByStore(DateTime.MinValue.AddYears(1900), to, ItemIdsOf(search), search.Store, groupIds,
            search.ItemClass, search.Branch, null, search.ItemPrices);
        foreach (var row in total)
        {
            var moved = period.FirstOrDefault(o => o.Item.Id == row.Item.Id && o.Store.Id == row.Store.Id);
            row.BalanceAfter = row.MainQuantityBalance;
            row.MainQuantityIn = moved?.MainQuantityIn ?? 0;
            row.MainQuantityOut = moved?.MainQuantityOut ?? 0;
            row.BalanceTotal = row.BalanceAfter - row.MainQuantityIn + row.MainQuantityOut;
        }
        return total;
    }

    /// <summary>The serial numbers of the search's items and code; the available ones only for that status.</summary>
    public Task<IList<ItemSerialNumberVO>> GetItemSerialNumberBySearch(Search search) =>
        _dao.GetSerialNumbers(ItemIdsOf(search), search.Code, search.Status == ItemSerialNumberVO.Statuses.Available && !search.ShowAll);

    public Task<IList<ItemExpiryDateInVO>> GetItemExpiryDateInList(Search search) =>
        _dao.GetExpiryDatesIn(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), ItemIdsOf(search), search.Store);

    public Task<IList<LoyaltyPointVO>> GetLoyaltyPointList(Search search) =>
        _dao.GetLoyaltyPoints(search.From.Date, search.To.Date.AddDays(1).AddTicks(-1), search.CustomerSupplier?.Id);

    #endregion

    #region Posting

    /// <summary>
    /// Makes the posted invoice's voucher again from its lines (saving a posted invoice has put
    /// it on stock: InvoiceDAO makes its movements).
    /// </summary>
    private async Task PostInvoice(InvoiceVO invoice)
    {
        VoucherVO voucher;
        try
        {
            voucher = await BuildVoucher(invoice);
        }
        catch
        {
            // An invoice that cannot reach the accounts does not stay posted (nor on stock).
            invoice.IsPost = false;
            await _dao.PersistAsync(invoice);
            throw;
        }
        if (voucher != null)
        {
            invoice.Voucher = voucher;
            await _dao.PersistAsync(invoice);
        }
    }

    /// <summary>
    /// The invoice's voucher: for sales and purchases (and their returns) the customer or supplier
    /// side against the items' accounts, the taxes' accounts and the discount account. The
    /// invoice's existing voucher is reused; other kinds get none.
    /// </summary>
    private async Task<VoucherVO> BuildVoucher(InvoiceVO invoice)
    {
        bool sale = invoice.Kind is InvoiceVO.Kinds.Sales or InvoiceVO.Kinds.POS or InvoiceVO.Kinds.SalesReturn;
        bool purchase = invoice.Kind is InvoiceVO.Kinds.Purchases or InvoiceVO.Kinds.PurchaseReturn;
        if (!sale && !purchase)
            return null;
        bool isReturn = invoice.Kind is InvoiceVO.Kinds.SalesReturn or InvoiceVO.Kinds.PurchaseReturn;
        var property = invoice.InvoiceProperty;

        // Sides of a sale; a purchase is its mirror and a return swaps them again.
        var debit = new List<(AccountVO account, decimal amount, CustomerSupplierVO customer)>();
        var credit = new List<(AccountVO account, decimal amount, CustomerSupplierVO customer)>();
        var partyAccount = sale
            ? await GetCustomerSupplierAccount(invoice.CustomerSupplier) ?? invoice.AccountDebit ?? property.AccountDebit
            : await GetCustomerSupplierAccount(invoice.CustomerSupplier) ?? invoice.AccountCredit ?? property.AccountCredit;
        if (partyAccount == null)
            throw new BEException(invoice.CustomerSupplier?.Name ?? "Customer / Supplier", BEException.MessageNumber.SelectAccount);
        var discountAccount = invoice.AccountDiscount ?? property.AccountDiscount;

        debit.Add((partyAccount, invoice.InvoiceTotalNet, invoice.CustomerSupplier));
        decimal discount = invoice.Discount;
        if (discount != 0 && discountAccount != null)
            debit.Add((discountAccount, discount, null));
        foreach (var line in invoice.InvoiceItems.Where(o => o.Item != null))
        {
            var itemAccount = line.ItemAccount ?? (sale
                ? (isReturn ? line.Item.SaleReturnAccount : null) ?? line.Item.SaleAccount ?? invoice.AccountCredit ?? property.AccountCredit
                : (isReturn ? line.Item.PurchaseReturnAccount : null) ?? line.Item.PurchaseAccount ?? invoice.AccountDebit ?? property.AccountDebit)
                ?? throw new BEException(line.Item.Name, BEException.MessageNumber.SelectAccount);
            decimal revenue = line.TotalNetExcludingTax;
            if (line.TaxAmount != 0 && line.Tax?.AccountTax != null)
                credit.Add((line.Tax.AccountTax, line.TaxAmount, null));
            else
                revenue += line.TaxAmount;
            credit.Add((itemAccount, revenue, null));
        }
        if (discount != 0 && discountAccount == null)
            credit.Add((credit[credit.Count - 1].account, -discount, null));
        if (purchase)
            (debit, credit) = (credit, debit);
        if (isReturn)
            (debit, credit) = (credit, debit);

        var voucherDao = new VoucherDAO();
        var voucher = invoice.Voucher;
        var oldLines = voucher == null ? new List<TeacherVO>() : await voucherDao.GetTeachers(voucher.Id);
        if (voucher == null)
        {
            var voucherProperty = property.VoucherProperty ?? await GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry);
            voucher = new VoucherVO { VoucherKind = VoucherVO.VoucherKinds.Entry, VoucherProperty = voucherProperty };
            voucher.Number = voucherProperty == null ? await voucherDao.GetNextUniqueNumber(voucher) : await voucherDao.GetNextNumber(voucherProperty.Id);
            voucher.Code = voucher.Number;
        }
        decimal rate = invoice.CurrencyEquivalent == 0 ? 1 : invoice.CurrencyEquivalent;
        var main = await new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Main);
        decimal mainRate = main == null || main.Type == CurrencyVO.Types.Local || main.Price == 0 ? 1 : main.Price;
        voucher.VoucherDate = invoice.InvoiceDate;
        voucher.Branch = invoice.Branch;
        voucher.Currency = invoice.Currency;
        voucher.CurrencyEquivalent = rate;
        voucher.BookNumber = invoice.BookNumber;
        voucher.Document = invoice.Document;
        voucher.Representative = invoice.Representative;
        voucher.Beneficiary = invoice.CustomerSupplier;
        voucher.Note = $"{invoice.InvoiceProperty?.Name} {invoice.Code}".Trim();
        voucher.IsPost = true;
        voucher.IsDeleted = false;
        // The old lines leave the voucher without their ledger lines, which are deleted below.
        foreach (var old in voucher.VoucherItems)
        {
            old.TeacherDebit = null;
            old.TeacherCredit = null;
        }
        voucher.VoucherItems.Clear();

        // One voucher line per account and side.
        foreach (var group in debit.Where(o => o.amount != 0).GroupBy(o => o.account.Id))
            voucher.VoucherItems.Add(VoucherLine(voucher, invoice, group.First().account, group.Sum(o => o.amount), 0, group.First().customer, rate, mainRate));
        foreach (var group in credit.Where(o => o.amount != 0).GroupBy(o => o.account.Id))
            voucher.VoucherItems.Add(VoucherLine(voucher, invoice, group.First().account, 0, group.Sum(o => o.amount), group.First().customer, rate, mainRate));
        voucher.LocalTotal = voucher.VoucherItems.Sum(o => o.LocalDebit);
        await voucherDao.PersistWithLedger(voucher, oldLines);
        invoice.Voucher = voucher;
        return voucher;
    }

    private static VoucherItemVO VoucherLine(VoucherVO voucher, InvoiceVO invoice, AccountVO account, decimal debit, decimal credit,
        CustomerSupplierVO customer, decimal rate, decimal mainRate)
    {
        // A negative amount belongs on the other side.
        if (debit < 0 || credit < 0)
            (debit, credit) = (Math.Max(0, -credit), Math.Max(0, -debit));
        decimal localDebit = Math.Round(debit * rate, 6), localCredit = Math.Round(credit * rate, 6);
        var item = new VoucherItemVO
        {
            Account = account,
            CustomerSupplier = customer,
            CostCenter = invoice.CostCenter,
            Project = invoice.Project,
            InputDebit = debit,
            InputCredit = credit,
            LocalDebit = localDebit,
            LocalCredit = localCredit,
            Reference = invoice.Code,
            Note = voucher.Note,
        };
        var line = new TeacherVO
        {
            Code = voucher.Code.ToString(),
            Account = account,
            Customer = customer?.Kind == CustomerSupplierVO.Kinds.Supplier ? null : customer,
            Supplier = customer?.Kind == CustomerSupplierVO.Kinds.Supplier ? customer : null,
            CostCenter = invoice.CostCenter,
            Project = invoice.Project,
            Branch = invoice.Branch,
            Representative = invoice.Representative,
            Voucher = voucher,
            Invoice = invoice,
            MovementType = invoice.Kind switch
            {
                InvoiceVO.Kinds.SalesReturn => MovementTypes.SaleReturn,
                InvoiceVO.Kinds.Purchases => MovementTypes.Purchase,
                InvoiceVO.Kinds.PurchaseReturn => MovementTypes.PurchaseReturn,
                InvoiceVO.Kinds.POS => MovementTypes.PointOfSale,
                _ => MovementTypes.Sale,
            },
            MovementNumber = int.TryParse(invoice.Code, out int number) ? number : 0,
            MovementCode = invoice.Code,
            MovementProperty = invoice.InvoiceProperty?.Name,
            MovementDate = invoice.InvoiceDate,
            BookNumber = invoice.BookNumber,
            SpecialNumber = invoice.SpecialNumber,
            Document = invoice.Document,
            Reference = invoice.Code,
            Note = voucher.Note,
            LocalDebit = localDebit,
            LocalCredit = localCredit,
            MainDebit = Math.Round(localDebit / mainRate, 6),
            MainCredit = Math.Round(localCredit / mainRate, 6),
        };
        if (localDebit != 0)
            item.TeacherDebit = line;
        else
            item.TeacherCredit = line;
        return item;
    }

    /// <summary>Takes the voucher's lines off the ledger; deleted marks it deleted as well.</summary>
    private static async Task RemoveLedger(VoucherVO voucher, bool deleted)
    {
        var voucherDao = new VoucherDAO();
        var oldLines = await voucherDao.GetTeachers(voucher.Id);
        foreach (var item in voucher.VoucherItems)
        {
            item.TeacherDebit = null;
            item.TeacherCredit = null;
        }
        voucher.IsPost = false;
        voucher.IsDeleted = deleted;
        await voucherDao.PersistWithLedger(voucher, oldLines);
    }

    #endregion

    #region Invoice properties

    /// <summary>Saves the property; a new one gets the next id number and, without a code, that number as code.</summary>
    public async Task<string> Persist(InvoicePropertiesVO invoiceProperty)
    {
        if (string.IsNullOrWhiteSpace(invoiceProperty.LocalName) && string.IsNullOrWhiteSpace(invoiceProperty.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.FieldIsRequired);
        if (invoiceProperty.IdNumber == 0)
            invoiceProperty.IdNumber = await _propertyDao.GetLastIdNumber() + 1;
        if (string.IsNullOrEmpty(invoiceProperty.Code))
            invoiceProperty.Code = invoiceProperty.IdNumber.ToString();
        if (await _propertyDao.IsCodeExist(typeof(InvoicePropertiesVO), invoiceProperty.Id, invoiceProperty.Code))
            throw new BEException(invoiceProperty.Code, BEException.MessageNumber.CodeExist);
        return await _propertyDao.PersistAsync(invoiceProperty);
    }

    public Task<string> Delete(InvoicePropertiesVO invoiceProperty) => _propertyDao.DeleteAsync(invoiceProperty);

    public Task<InvoicePropertiesVO> GetnvoicePropertiesById(Guid id) => _propertyDao.GetBy<InvoicePropertiesVO>(id);

    /// <summary>The properties whose code or name contains the text.</summary>
    public async Task<IList<InvoicePropertiesVO>> GetBy(string searchText) =>
        (await _propertyDao.GetAll<InvoicePropertiesVO>())
            .Where(o => string.IsNullOrEmpty(searchText) || $"{o.Code} {o.LocalName} {o.EnglishName}".IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)
            .OrderBy(o => o.IdNumber).ToList();

    public async Task<InvoicePropertiesVO[]> InvoicePropertyList() =>
        (await _propertyDao.GetAll<InvoicePropertiesVO>()).OrderBy(o => o.IdNumber).ToArray();

    #endregion

    #region Look-ups

    public Task<StoreVO> GetStoreById(Guid storeId) => new StoreDAO().GetBy(storeId);

    /// <summary>The stores of the branch (and kind); stores of no branch count for every branch.</summary>
    public async Task<IList<StoreVO>> GetStoreBy(Guid branchId, StoreVO.Kinds kind = StoreVO.Kinds.Store)
    {
        var stores = await new StoreDAO().GetBy(StoreDAO.StoredKind(kind) == null ? StoreVO.Kinds.Store : kind);
        return stores.Where(o => o.Branch == null || o.Branch.Id == branchId).ToList();
    }

    /// <summary>The store of the code or name.</summary>
    public async Task<StoreVO> GetStoreBy(string code) =>
        (await new StoreDAO().GetBy(StoreVO.Kinds.Store)).FirstOrDefault(o => o.Code == code || o.Name == code);

    public Task<IList<StoreVO>> GetStoreListBy(StoreVO.Kinds kind) => new StoreDAO().GetBy(kind);

    /// <summary>The stores (or groups) of the kind whose code or name contains the text.</summary>
    public Task<IList<StoreVO>> GetStoreAll(StoreVO.Kinds kind, string text) => new StoreDAO().GetMainBy(text, kind);

    /// <summary>The item groups the discount is limited to (none: the whole invoice).</summary>
    public async Task<IList<StoreVO>> GetItemGroupsBy(Data.VO.Commons.DiscountVO discount) =>
        discount == null || discount.Id == Guid.Empty ? new List<StoreVO>()
            : (await _dao.GetBy<Data.VO.Commons.DiscountVO>(discount.Id))?.ItemGroups?.ToList() ?? new List<StoreVO>();

    public Task<ItemVO> GetItemByCode(string code, ItemVO.Filters filter = ItemVO.Filters.None) => new ItemDAO().GetItemByCode(code, filter);

    public Task<ItemVO> GetItemById(Guid id) => new ItemDAO().GetBy(id);

    public Task<IList<ItemUnitVO>> GetItemUnitsByItem(ItemVO item) => new ItemUnitDAO().GetBy(item.Id);

    public Task<IList<TaxVO>> GetTaxsBy(params TaxVO.TaxKinds[] kinds) => new TaxDAO().GetTaxsBy("", kinds);

    public Task<IList<ItemAttributeVO>> GetAttributeBy(ItemAttributeVO.Kinds kind) => new ItemAttributeDAO().GetBy(kind);

    /// <summary>The attribute of the kind whose code or name is the text.</summary>
    public async Task<ItemAttributeVO> GetItemAttributeBy(string text, ItemAttributeVO.Kinds kind) =>
        (await new ItemAttributeDAO().GetBy(kind)).FirstOrDefault(o => o.Code.ToString() == text || o.Name == text || o.BarCode == text);

    /// <summary>The unit of the item whose barcode, code or name is the text.</summary>
    public async Task<ItemAttributeVO> GetUnitBy(string itemCode, string text)
    {
        var item = await new ItemDAO().GetItemByCode(itemCode);
        var units = item == null ? new List<ItemUnitVO>() : await new ItemUnitDAO().GetBy(item.Id);
        return units.FirstOrDefault(o => o.BarCode == text)?.Unit
            ?? units.Select(o => o.Unit).FirstOrDefault(o => o != null && (o.Code.ToString() == text || o.Name == text));
    }

    #endregion

    #region Manufacturing invoices

    /// <summary>A new manufacturing invoice: a sale invoice of the raw items and a purchase invoice of the made items.</summary>
    public async Task<ManufacturingInvoiceVO> GetNew_ManufacturingInvoice(ManufacturingPropertyVO property) => new()
    {
        ManufacturingProperty = property,
        SaleInvoice = property.InvoiceSaleProperty == null ? null : await GetNewInvoice(property.InvoiceSaleProperty),
        PurchaseInvoice = property.InvoicePurchaseProperty == null ? null : await GetNewInvoice(property.InvoicePurchaseProperty),
    };

    public Task<ManufacturingInvoiceVO> GetManufacturingInvoiceById(Guid id) => _dao.GetBy<ManufacturingInvoiceVO>(id);

    /// <summary>The property's manufacturing invoice whose purchase invoice has the code.</summary>
    public async Task<ManufacturingInvoiceVO> GetByCode(string code, Guid manufacturingPropertyId) =>
        (await new ManufacturingInvoiceDAO().GetByProperty(manufacturingPropertyId)).FirstOrDefault(o => o.PurchaseInvoice.Code == code);

    public Task<ManufacturingInvoiceVO> GetFirst(ManufacturingInvoiceVO current) => Sibling(current, int.MinValue);

    public Task<ManufacturingInvoiceVO> GetLast(ManufacturingInvoiceVO current) => Sibling(current, int.MaxValue);

    public Task<ManufacturingInvoiceVO> GetNext(ManufacturingInvoiceVO current) => Sibling(current, 1);

    public Task<ManufacturingInvoiceVO> GetPrevious(ManufacturingInvoiceVO current) => Sibling(current, -1);

    private static async Task<ManufacturingInvoiceVO> Sibling(ManufacturingInvoiceVO current, int step)
    {
        var list = await new ManufacturingInvoiceDAO().GetByProperty(current.ManufacturingProperty.Id);
        if (step == int.MinValue)
            return list.FirstOrDefault();
        if (step == int.MaxValue)
            return list.LastOrDefault();
        int index = list.ToList().FindIndex(o => o.Id == current.Id);
        if (index < 0)
            return step > 0 ? list.FirstOrDefault() : list.LastOrDefault();
        index += step;
        return index >= 0 && index < list.Count ? list[index] : null;
    }

    /// <summary>
    /// Saves a manufacturing invoice: the made items (purchase invoice) without a price cost the
    /// raw items used (sale invoice) shared by quantity; both invoices are saved (and posted when
    /// their property posts), then the pair.
    /// </summary>
    public async Task<string> Persist(ManufacturingInvoiceVO manufacturingInvoice)
    {
        var sale = manufacturingInvoice.SaleInvoice;
        var purchase = manufacturingInvoice.PurchaseInvoice;
        if (purchase == null)
            throw new BEException("Purchase invoice", BEException.MessageNumber.FieldIsRequired);
        var made = purchase.InvoiceItems.Where(o => o.Item != null && o.Quantity > 0).ToList();
        if (sale != null)
        {
            sale.InvoiceDate = purchase.InvoiceDate;
            sale.Branch ??= purchase.Branch;
            (sale.Currency, sale.CurrencyEquivalent) = (purchase.Currency, purchase.CurrencyEquivalent);
            var raws = sale.InvoiceItems.Where(o => o.Item != null).ToList();
            decimal rawCost = raws.Sum(o => o.Quantity * (o.ItemPrice != 0 ? o.ItemPrice : o.Item.CostPrice));
            decimal madeQuantity = made.Where(o => o.ItemPrice == 0).Sum(o => o.Quantity);
            if (rawCost != 0 && madeQuantity != 0)
                foreach (var line in made.Where(o => o.ItemPrice == 0))
                    line.ItemPrice = Math.Round(rawCost / madeQuantity, AppBaseEntity.Fraction);
        }
        var messages = new List<string> { await Persist(purchase) };
        if (sale != null && sale.InvoiceItems.Any(o => o.Item != null))
            messages.Add(await Persist(sale));
        messages.Add(await _dao.PersistAsync(manufacturingInvoice));
        return string.Join(Environment.NewLine, messages);
    }

    /// <summary>Takes both invoices off stock and the accounts, marks them deleted and deletes the pair.</summary>
    public async Task<string> DeleteManufacturingInvoice(ManufacturingInvoiceVO manufacturingInvoice)
    {
        foreach (var invoice in new[] { manufacturingInvoice.PurchaseInvoice, manufacturingInvoice.SaleInvoice }.Where(o => o != null && o.Id != Guid.Empty))
        {
            if (invoice.IsPost)
                await InvoiceUnPost(invoice);
            invoice.IsDeleted = true;
            await _dao.PersistAsync(invoice);
        }
        return await _dao.DeleteAsync(manufacturingInvoice);
    }

    /// <summary>
    /// One line per active stock item for an opening balance (or manufacturing) invoice: the
    /// item's main unit, the main store, no quantity yet and the cost price.
    /// </summary>
    public async Task<IList<InvoiceItemVO>> InsertItemsIntoInvoiceItemOpeningBalance(InvoiceVO invoice)
    {
        var store = invoice.Store ?? invoice.InvoiceProperty?.Store ?? await new StoreDAO().GetmainStore();
        var items = await _dao.GetAll<ItemVO>();
        var lines = new List<InvoiceItemVO>();
        foreach (var item in items.Where(o => !o.InActive && (o.ItemClass == null || o.ItemClass.StockEffect)).OrderBy(o => o.ItemSequence))
            lines.Add(new InvoiceItemVO
            {
                Invoice = invoice,
                Item = item,
                Unit = item.Units?.FirstOrDefault(o => o.ConversionRate == 1)?.Unit ?? item.Unit,
                Store = store,
                ItemPrice = item.CostPrice,
                ItemSequence = item.ItemSequence,
            });
        lines.Add(new InvoiceItemVO { Invoice = invoice });
        return lines;
    }

    #endregion

    #region Invoice grid helpers

    public StoreVO GetMainStore(InvoiceVO.Kinds kind) => new StoreDAO().GetMainStoreNow();

    /// <summary>The store new lines take: the one given, else the main store.</summary>
    public async Task<StoreVO> UpdateMainStoreAsync(InvoiceVO invoice, StoreVO mainStore) =>
        mainStore ?? invoice?.InvoiceProperty?.Store ?? await new StoreDAO().GetmainStore();

    /// <summary>The default tax of the kind (a sale or purchase tax); every calculation kind is a rate here.</summary>
    public TaxVO GetTaxByType(TaxVO.CalcKinds calcKind, TaxVO.TaxKinds kind) => _dao.GetDefaultTaxNow(kind);

    public async Task<bool> isCompanyTaxable() => (await new TaxDAO().GetTaxSetting())?.TaxEnable == true;

    /// <summary>The taxes of the invoice kind: purchase taxes for purchases and their returns, sale taxes otherwise (VAT and both kinds always).</summary>
    public Task<IList<TaxVO>> GetTaxByInvoiceKind(InvoiceVO.Kinds kind) => new TaxDAO().GetTaxsBy("",
        InvoiceDAO.PurchaseKinds.Contains(kind) ? TaxVO.TaxKinds.Purchase : TaxVO.TaxKinds.Sale, TaxVO.TaxKinds.VAT, TaxVO.TaxKinds.Both);

    public async Task<Data.VO.Settings.InvoiceSettingsVO> GetInvoiceSetting(InvoiceVO.Kinds kind) =>
        await _dao.GetFirst<Data.VO.Settings.InvoiceSettingsVO>() ?? new Data.VO.Settings.InvoiceSettingsVO();

    public async Task<Data.VO.Settings.CompanySettingVO> getCompanySetting() =>
        await _dao.GetFirst<Data.VO.Settings.CompanySettingVO>() ?? new Data.VO.Settings.CompanySettingVO();

    public async Task<Data.VO.Settings.ItemSettingVO> GetItemSetting() =>
        await _dao.GetFirst<Data.VO.Settings.ItemSettingVO>() ?? new Data.VO.Settings.ItemSettingVO();

    /// <summary>The invoice type the editor shows for the print kind.</summary>
    public Task<InvoiceVO.InvoiceTypes> GetInvoiceType(InvoiceVO.InvoiceTypes type) => Task.FromResult(type);

    /// <summary>The stored currencies (the local one only when asked, the international ones only when asked).</summary>
    public async Task<IList<CurrencyVO>> GetCurrencies(bool includeLocal = true, bool includeInternational = true) =>
        (await new CurrencyDAO().GetCurrencies())
            .Where(o => (includeLocal || o.Type != CurrencyVO.Types.Local) && (includeInternational || o.Type != CurrencyVO.Types.International))
            .ToList();

    public Task<IList<Data.VO.Accounts.Representative.RepresentativeVO>> GetRepresentativeList() =>
        _dao.GetAll<Data.VO.Accounts.Representative.RepresentativeVO>();

    public Task<IList<UserVO>> GetAllUsersForSearch() => _dao.GetAll<UserVO>();

    public async Task<Data.VO.Commons.BranchVO> GetBranchByCode(string code) =>
        (await _dao.GetAll<Data.VO.Commons.BranchVO>()).FirstOrDefault(o => o.Code == code);

    /// <summary>Refuses a customer that is no longer stored.</summary>
    public void CheckCustomerExistence(CustomerSupplierVO customerSupplier)
    {
        if (customerSupplier != null && !_dao.Exists<CustomerSupplierVO>(customerSupplier.Id))
            throw new BEException(customerSupplier.Name, BEException.MessageNumber.FieldIsRequired);
    }

    /// <summary>Refuses an invoice type the property does not list (the type editor then shows no text for it).</summary>
    public void CheckInvoiceTypesByProperty(bool notListed, InvoiceVO.InvoiceTypes? type)
    {
        if (notListed)
            throw new InvalidOperationException(Text($"The invoice type {type} is not allowed by the invoice property",
                $"نوع الفاتورة {type} غير مسموح في خصائص الفاتورة"));
    }

    public Task<IList<ItemAttributeVO>> GetItemAttributeInnerPurchased(ItemAttributeVO.Kinds kind, Guid itemId, StoreVO store) =>
        _dao.GetPurchasedAttributes(kind, itemId, store?.Id);

    public async Task<int> GetItemAttributeInnerPurchased_Count(ItemAttributeVO.Kinds kind, Guid itemId, StoreVO store) =>
        (await _dao.GetPurchasedAttributes(kind, itemId, store?.Id)).Count;

    public Task<ItemExpiryDateInVO> GetItemExpiryDateBy(DateTime expiryDate, Guid itemId) => _dao.GetExpiryDateIn(itemId, expiryDate);

    /// <summary>
    /// The current user's edit, print, view and add rights on the form: the administrator has
    /// all, a user with the form's menu entry has its rights, otherwise the given defaults stand.
    /// </summary>
    public async Task<(bool isAllowEdit, bool isAllowPrint, bool isAllowView, bool isAllowAdd)> GetUserMenuPermission(string formName,
        bool isAllowEdit, bool isAllowPrint, bool isAllowView, bool isAllowAdd)
    {
        var user = AppBaseEntity.Instance?.UserCurrentStatic;
        if (user == null || Data.DAO.UserDAO.IsAdmin(user))
            return (isAllowEdit, isAllowPrint, isAllowView, isAllowAdd);
        var menu = await _dao.GetUserMenu(user.Id, formName);
        if (menu == null)
            return (isAllowEdit, isAllowPrint, isAllowView, isAllowAdd);
        return (menu.AllowAll || menu.AllowEdit, menu.AllowAll || menu.AllowPrint, menu.AllowAll || menu.AllowView, menu.AllowAll || menu.AllowAdd);
    }

    public decimal GetCostPriceBy(Guid itemId) => new ItemDAO().GetCostPrice(itemId);

    /// <summary>Gives every line the customer's (or supplier's) tax, when the customer has one.</summary>
    public void ApplyCustomerTax(ref InvoiceVO invoice)
    {
        var customer = invoice?.CustomerSupplier;
        if (customer == null)
            return;
        bool purchase = invoice.Kind is InvoiceVO.Kinds.Purchases or InvoiceVO.Kinds.PurchaseReturn;
        var tax = purchase ? customer.PurchaseTax : customer.SaleTax;
        if (tax == null)
            return;
        foreach (var line in invoice.InvoiceItems.Where(o => o.Item != null))
            _be.insertTax(line, tax, true);
    }

    /// <summary>The price before tax of one unit, from a total that includes tax.</summary>
    public void getItemPriceByTotalInput(decimal total, decimal taxPercentage, decimal quantity, ref decimal price)
    {
        if (quantity == 0)
            return;
        price = total / quantity / (1 + taxPercentage / 100m);
    }

    /// <summary>The quantity a total (including tax) buys at the price.</summary>
    public void getQuantityByTotalInput(decimal total, decimal taxPercentage, decimal itemPrice, ref decimal quantity)
    {
        if (itemPrice == 0)
            return;
        quantity = total / (itemPrice * (1 + taxPercentage / 100m));
    }

    /// <summary>The amount a discount text stands for: a number, or "n%" of the amount.</summary>
    public decimal ConvertPercentagetoNumber(string text, decimal amount) => (decimal)FormulaCalculation(text, amount);

    /// <summary>A copy of the line (a new row) with the same item, unit, store, quantity, price and tax.</summary>
    public InvoiceItemVO invoiceItemClone(InvoiceItemVO line) => new()
    {
        Invoice = line.Invoice,
        Item = line.Item,
        Unit = line.Unit,
        MainUnit = line.MainUnit,
        Store = line.Store,
        ItemColor = line.ItemColor,
        ItemSize = line.ItemSize,
        CostCenter = line.CostCenter,
        Project = line.Project,
        Quantity = line.Quantity,
        ItemPrice = line.ItemPrice,
        ItemPriceIncludingTax = line.ItemPriceIncludingTax,
        Discount = line.Discount,
        Tax = line.Tax,
        PercentageTax = line.PercentageTax,
        Note = line.Note,
        CostPrice = line.CostPrice,
    };

    public string ItemReturn(ItemVO item, string code) => _be.GetItemReturnMessage(item, code);

    public string GetItemHasNoExpiryFeatureMessage(ItemVO item) => _be.GetItemHasNoExpiryFeatureMessage(item);

    public string ImportSerialNumbersFromExcel(ref InvoiceItemVO invoiceItem, System.Data.DataTable dataTable) =>
        _be.ImportSerialNumbersFromExcel(ref invoiceItem, dataTable);

    public Task<IList<ItemQRVO>> GetItemQRBy(string itemCode) => new ItemBE().GetItemQRList(itemCode);

    /// <summary>The QR fields shared by all items.</summary>
    public Task<IList<ItemQRVO>> GetItemQRBy(bool shared) => new ItemBE().GetItemQR();

    public Task<IList<ItemQRVO>> GetItemQRListBy(string code) => new ItemBE().GetItemQRList(code);

    public Task<IList<ItemAttributeVO>> GetItemAttribute(ItemAttributeVO.Kinds kind) => new ItemAttributeDAO().GetBy(kind);

    /// <summary>The stores or groups of the kind; withAll puts an "All" row (of no id) first.</summary>
    public Task<IList<StoreVO>> getStoreGroupBy(StoreVO.Kinds kind, bool withAll = false) => new ItemFDM().getStoreGroupBy(kind, withAll);

    public Task<ItemSerialNumberVO> GetSerialNumber(string serialCode, List<Guid> excludedIds) => new ItemDAO().GetSerialNumber(serialCode, excludedIds);

    /// <summary>The item of the serial number.</summary>
    public async Task<ItemVO> GetItemBySerialNumber(string serialNumber) => (await new ItemDAO().GetSerialNumber(serialNumber))?.Item;

    public Task<CustomerSupplierVO> GetCustomerSupplierBy(Guid id) => _dao.GetBy<CustomerSupplierVO>(id);

    public Task<AccountVO> GetAccountByCode(string code, AccountVO.NodeTypes type) => new AccountDAO().GetAccountByCode(code, type);

    public Task<IList<CostCenterVO>> GetCostCenterAll(CostCenterVO.ObjectKinds kind = CostCenterVO.ObjectKinds.General) => new CostCenterDAO().GetBy("", kind);

    /// <summary>The cost centre of the kind whose code or name is the text.</summary>
    public async Task<CostCenterVO> GetCostCenterBy(CostCenterVO.ObjectKinds kind, string text) =>
        (await new CostCenterDAO().GetBy("", kind)).FirstOrDefault(o => o.Code == text || o.Name == text);

    public Task<IList<InvoiceVoucherVO>> GetInvoiceVouchersBy(Guid invoiceId) => _dao.GetInvoiceVouchers(invoiceId);

    public Task<VoucherVO> GetVoucherBy(Guid id) => new VoucherDAO().getById(id);

    /// <summary>The voucher the invoice was posted with, by the voucher's id (as the invoice screen asks for it).</summary>
    public Task<VoucherVO> GetVoucher_For_InvoiceBy(Guid voucherId) => GetVoucherBy(voucherId);

    /// <summary>False when the user's tab of the form is hidden.</summary>
    public async Task<bool> GetUserFormTabStatus(string formName, Guid userId, string tabId) =>
        !(await new Data.DAO.UserDAO().GetUserFormTabs(userId, formName)).Any(o => !o.IsShow && o.FormTabItem?.TabId == tabId);

    /// <summary>Saves a copy of the property under the next id number and code.</summary>
    public async Task<string> InvoicePropertyCopy(Guid id)
    {
        var source = await _propertyDao.GetBy<InvoicePropertiesVO>(id)
            ?? throw new BEException("Invoice property", BEException.MessageNumber.FieldIsRequired);
        var copy = new InvoicePropertiesVO();
        foreach (var property in typeof(InvoicePropertiesVO).GetProperties().Where(p => p.CanRead && p.CanWrite
            && p.GetIndexParameters().Length == 0 && !(p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IList<>))))
            property.SetValue(copy, property.GetValue(source));
        copy.Id = Guid.Empty;
        copy.IdNumber = 0;
        copy.Code = null;
        copy.IsDefault = 0;
        copy.LocalName = $"{source.LocalName} - نسخة";
        copy.EnglishName = $"{source.EnglishName} - Copy";
        return await Persist(copy);
    }

    public byte[] ConvertImageIcoToArray(System.Drawing.Image image) => FDM.Accounts.ImageBytes.From(image);

    #endregion

    #region Payment reports

    /// <summary>The payment status the paid amount gives the invoice's net total less its returns.</summary>
    private static InvoiceVO.PaymentStatuses PaymentStatusOf(InvoiceVO invoice, decimal paid)
    {
        decimal due = invoice.InvoiceTotalNet - invoice.ReturnTotalNet;
        return paid <= 0 ? InvoiceVO.PaymentStatuses.None : paid >= due ? InvoiceVO.PaymentStatuses.Paid : InvoiceVO.PaymentStatuses.Partial;
    }

    /// <summary>
    /// The payments of the invoices of the search (by invoice date, by due date, or invoices dated
    /// in the period together with those paid in it), one row per payment and a row of no amount
    /// for an invoice not paid yet; the payment status filter compares what each invoice has paid.
    /// </summary>
    public async Task<IList<InvoiceVoucherVO>> GetInvoiceVouchersReportBy(Search search)
    {
        DateTime from = search.From.Date, to = search.To.Date.AddDays(1).AddTicks(-1);
        var costCenters = search.CostCenter == null ? null : new List<Guid> { search.CostCenter.Id };
        var invoices = (await _dao.GetInvoicesBy(from, to, search.DateSearch == InvoiceVoucherVO.DateSearch.DueDate, search.Kind, null, null,
            null, null, null, null, search.FromCode, search.ToCode, search.BookNumber, search.Document, search.Note, search.ClientName,
            search.CustomerSupplier?.Id, search.Branch?.Id, search.Currency, costCenters, null, null, null, null)).ToList();
        if (search.DateSearch == InvoiceVoucherVO.DateSearch.InvoiceAndVoucher)
        {
            var listed = new HashSet<Guid>(invoices.Select(o => o.Id));
            invoices.AddRange((await _dao.GetInvoicesPaidBetween(from, to)).Where(o => !listed.Contains(o.Id)
                && (search.Kind == null || o.Kind == search.Kind)
                && (search.CustomerSupplier == null || o.CustomerSupplier?.Id == search.CustomerSupplier.Id)
                && (search.Branch == null || o.Branch?.Id == search.Branch.Id)
                && (search.Currency == null || o.Currency?.Id == search.Currency)
                && (search.CostCenter == null || o.CostCenter?.Id == search.CostCenter.Id)));
        }
        var payments = (await _dao.GetInvoiceVouchers(invoices.Select(o => o.Id).ToList()))
            .Where(o => o.Voucher != null && !o.Voucher.IsDeleted).ToLookup(o => o.Invoice.Id);
        var rows = new List<InvoiceVoucherVO>();
        foreach (var invoice in invoices.OrderBy(o => o.InvoiceDate))
        {
            var paidBy = payments[invoice.Id].ToList();
            var status = PaymentStatusOf(invoice, paidBy.Sum(o => o.AmountPaid));
            bool keep = search.PaymentStatus switch
            {
                null => true,
                InvoiceVO.PaymentStatuses.None or InvoiceVO.PaymentStatuses.Partial => status == search.PaymentStatus,
                _ => status == InvoiceVO.PaymentStatuses.Paid,
            };
            if (!keep)
                continue;
            invoice.KindDescrption = invoice.Kind.ToString();
            invoice.PaymentStatusDescrption = status.ToString();
            if (paidBy.Count == 0)
                rows.Add(new InvoiceVoucherVO { Invoice = invoice, AmountLeft = invoice.InvoiceTotalNet - invoice.ReturnTotalNet });
            else
                rows.AddRange(paidBy.OrderBy(o => o.Voucher.VoucherDate));
        }
        return rows;
    }

    /// <summary>
    /// The aging of what the invoices of the search still owe at its end date: one row per invoice
    /// with a balance, in the period of DaysPeriodAging days its age (from the due date, else the
    /// invoice date) falls in; CountPeriod periods, then one for anything older.
    /// </summary>
    public async Task<IList<InvoiceVoucherVO>> GetInvoiceVouchersAgingReportBy(Search search)
    {
        DateTime to = search.To.Date.AddDays(1).AddTicks(-1);
        int days = Math.Max(1, search.DaysPeriodAging), count = Math.Max(1, search.CountPeriod);
        var costCenters = search.CostCenter == null ? null : new List<Guid> { search.CostCenter.Id };
        var invoices = await _dao.GetInvoicesBy(DateTime.MinValue.AddYears(1900), to, false, search.Kind, null, null, null, null, null, null,
            0, 0, search.BookNumber, search.Document, null, search.ClientName, search.CustomerSupplier?.Id, search.Branch?.Id, search.Currency,
            costCenters, search.Representative?.Id, null, null, null);
        var payments = (await _dao.GetInvoiceVouchers(invoices.Select(o => o.Id).ToList()))
            .Where(o => o.Voucher != null && !o.Voucher.IsDeleted && o.Voucher.VoucherDate <= to).ToLookup(o => o.Invoice.Id);
        var rows = new List<InvoiceVoucherVO>();
        foreach (var invoice in invoices)
        {
            decimal paid = payments[invoice.Id].Sum(o => o.AmountPaid);
            decimal balance = invoice.InvoiceTotalNet - invoice.ReturnTotalNet - paid;
            if (balance == 0)
                continue;
            int age = Math.Max(0, (to.Date - (invoice.DueDate ?? invoice.InvoiceDate).Date).Days);
            int period = Math.Min(age / days, count);
            invoice.KindDescrption = invoice.Kind.ToString();
            rows.Add(new InvoiceVoucherVO
            {
                Invoice = invoice,
                AmountPaid = paid,
                AmountLeft = balance,
                PeriodOrder = period,
                DurationPeriod = period == count ? $"> {count * days}" : $"{period * days} - {(period + 1) * days}",
                BalancePeriod = balance,
            });
        }
        return rows;
    }

    /// <summary>Stores on each invoice of the payment summary the payment status the summary found (paid, partial or none).</summary>
    public async Task invoicesAdjustment(IList<InvoiceVoucherReportVO> list)
    {
        foreach (var row in list.Where(o => o.InvoiceId != Guid.Empty && (o.Voucher == null || o.Voucher.Id == Guid.Empty)))
        {
            var invoice = await _dao.GetBy(row.InvoiceId);
            if (invoice == null)
                continue;
            var status = PaymentStatusOf(invoice, row.AmountPaid);
            if (invoice.PaymentStatus == status && invoice.PaymentStatusDescrption == status.ToString())
                continue;
            invoice.PaymentStatus = status;
            invoice.PaymentStatusDescrption = status.ToString();
            await _dao.UpdateAsync(invoice, nameof(InvoiceVO.PaymentStatus), status);
            await _dao.UpdateAsync(invoice, nameof(InvoiceVO.PaymentStatusDescrption), status.ToString());
        }
    }

    /// <summary>
    /// After the invoice's customer changed, moves the customer lines of its payment vouchers (and
    /// their ledger lines) to the new customer and its account.
    /// </summary>
    public async Task<string> InvoiceVouchers_SetCustomerAccount(InvoiceVO invoice)
    {
        var customer = invoice.CustomerSupplier ?? throw new BEException("Customer / Supplier", BEException.MessageNumber.FieldIsRequired);
        var account = await GetCustomerSupplierAccount(customer) ?? throw new BEException(customer.Name, BEException.MessageNumber.SelectAccount);
        var voucherDao = new VoucherDAO();
        var vouchers = (await _dao.GetInvoiceVouchers(invoice.Id)).Select(o => o.Voucher).Where(o => o != null && !o.IsDeleted)
            .GroupBy(o => o.Id).Select(g => g.First()).ToList();
        foreach (var voucher in vouchers)
        {
            foreach (var item in voucher.VoucherItems.Where(o => o.CustomerSupplier != null && o.CustomerSupplier.Id != customer.Id))
            {
                item.CustomerSupplier = customer;
                item.Account = account;
                foreach (var line in new[] { item.TeacherDebit, item.TeacherCredit }.Where(o => o != null))
                {
                    line.Account = account;
                    line.Customer = customer.Kind == CustomerSupplierVO.Kinds.Supplier ? null : customer;
                    line.Supplier = customer.Kind == CustomerSupplierVO.Kinds.Supplier ? customer : null;
                }
            }
            voucher.Beneficiary = customer;
            await voucherDao.PersistAsync(voucher);
        }
        return Text($"{vouchers.Count} payment voucher(s) moved to {customer.Name}", $"تم نقل {vouchers.Count} سند إلى {customer.Name}");
    }

    #endregion

    #region Item reports

    private static List<Guid> GroupIdsOf(Search search)
    {
        var ids = search.GroupIds?.ToList() ?? new List<Guid>();
        if (search.ItemGroup != null)
            ids.Add(search.ItemGroup.Value);
        return ids;
    }

    private static readonly InvoiceVO.Kinds[] StockInKinds =
        [.. InvoiceDAO.PurchaseKinds, InvoiceVO.Kinds.ItemOpeningBalance, InvoiceVO.Kinds.OpeningBalance];

    /// <summary>
    /// The sales of each item over the search's period (sales and point of sale less returns):
    /// Price1 the sales before tax, Price2 their cost at the chosen cost (the item's average cost,
    /// its last purchase price, or first in first out over its purchases), Price3 the profit.
    /// BalanceAfter is the quantity sold (most profitable first), or for Average the quantity sold
    /// per day of the period.
    /// </summary>
    public async Task<IList<InvoiceItemMovementVO>> GetItemAnalysis(Search search)
    {
        var groupIds = GroupIdsOf(search);
        var sales = await _movementDao.GetInvoiceMovements(search.From, search.To, InvoiceDAO.SaleKinds, ItemIdsOf(search), search.Store,
            groupIds, search.ItemClass, search.Branch?.Id, search.CostCenter?.Id);
        var itemIds = sales.Select(o => o.Item.Id).Distinct().ToList();
        bool fifo = search.ItemCostPriceKind == InvoiceItemVO.ItemCostPriceKinds.Fifo;
        var start = DateTime.MinValue.AddYears(1900);
        var bought = search.ItemCostPriceKind == InvoiceItemVO.ItemCostPriceKinds.AverageCost || itemIds.Count == 0
            ? new List<InvoiceItemMovementVO>()
            : await _movementDao.GetInvoiceMovements(start, search.To, StockInKinds, itemIds, null, null, null, null, null);
        var soldBefore = fifo && itemIds.Count > 0
            ? await _movementDao.GetInvoiceMovements(start, search.From.AddTicks(-1), InvoiceDAO.SaleKinds, itemIds, null, null, null, null, null)
            : new List<InvoiceItemMovementVO>();
        decimal days = Math.Max(1, (search.To.Date - search.From.Date).Days + 1);
        var rows = new List<InvoiceItemMovementVO>();
        foreach (var group in sales.GroupBy(o => o.Item.Id))
        {
            var item = group.First().Item;
            decimal quantity = group.Sum(o => o.MainQuantityOut - o.MainQuantityIn);
            decimal amount = group.Sum(o => (o.InvoiceItem.Invoice.Kind == InvoiceVO.Kinds.SalesReturn ? -1 : 1) * o.InvoiceItem.TotalNetExcludingTax);
            var layers = bought.Where(o => o.Item.Id == item.Id).Where(o => o.MainQuantityIn > 0).ToList();
            decimal lastPrice = layers.LastOrDefault()?.PurchasePrice ?? item.PurchasePrice;
            decimal cost = search.ItemCostPriceKind switch
            {
                InvoiceItemVO.ItemCostPriceKinds.LastPurchasePrice => quantity * lastPrice,
                InvoiceItemVO.ItemCostPriceKinds.Fifo => FifoCost(layers,
                    soldBefore.Where(o => o.Item.Id == item.Id).Sum(o => o.MainQuantityOut - o.MainQuantityIn), quantity, lastPrice),
                _ => quantity * item.CostPrice,
            };
            rows.Add(new InvoiceItemMovementVO
            {
                Item = item,
                Unit = item.Unit,
                ConversionRate = 1,
                MainQuantityOut = quantity,
                BalanceAfter = search.ItemAnalysisKind == InvoiceItemVO.ItemAnalysisKinds.Average ? Math.Round(quantity / days, 4) : quantity,
                Price1 = Math.Round(amount, AppBaseEntity.Fraction),
                Price2 = Math.Round(cost, AppBaseEntity.Fraction),
                Price3 = Math.Round(amount - cost, AppBaseEntity.Fraction),
                MovementDate = search.To,
            });
        }
        return rows.OrderByDescending(o => o.Price3).ToList();
    }

    /// <summary>
    /// The inventory dashboard over the period, by position: 0 the delivery notes and 1 the goods
    /// receipt notes, each as two rows (converted to an invoice or not, with their count), 2 the
    /// ten items of most profit (Price3, as GetItemAnalysis computes it).
    /// </summary>
    public async Task<ArrayList> GetInventoryBy(DateTime from, DateTime to)
    {
        DateTime end = to.Date.AddDays(1).AddTicks(-1);
        async Task<IList<InvoiceVO>> ByConvertStatus(InvoiceVO.Kinds kind, Func<InvoiceVO, InvoiceVO> convertedTo)
        {
            var notes = await _dao.GetInvoicesBy(from.Date, end, false, kind, null, null, null, null, null, null, 0, 0, null, null, null, null,
                null, null, null, null, null, null, null, null);
            int converted = notes.Count(o => convertedTo(o) is { IsDeleted: false });
            return
            [
                new InvoiceVO { ConvertDescrption = Text("Converted", "محولة"), TotalRecords = converted },
                new InvoiceVO { ConvertDescrption = Text("Not converted", "غير محولة"), TotalRecords = notes.Count - converted },
            ];
        }
        return
        [
            await ByConvertStatus(InvoiceVO.Kinds.DeliveryNote, o => o.Invoice),
            await ByConvertStatus(InvoiceVO.Kinds.GoodsReceiptNote, o => o.GoodsReceiptNoteInvoiceSource),
            (await GetItemAnalysis(new Search { From = from.Date, To = end })).Take(10).ToList(),
        ];
    }

    /// <summary>The cost of the quantity taken from the purchase layers in date order after the earlier sales; beyond them at the last price.</summary>
    private static decimal FifoCost(IList<InvoiceItemMovementVO> layers, decimal soldBefore, decimal quantity, decimal lastPrice)
    {
        decimal skip = Math.Max(0, soldBefore), left = quantity, cost = 0;
        foreach (var layer in layers)
        {
            decimal available = layer.MainQuantityIn;
            decimal skipped = Math.Min(skip, available);
            skip -= skipped;
            decimal taken = Math.Min(left, available - skipped);
            cost += taken * layer.PurchasePrice;
            left -= taken;
            if (left <= 0)
                break;
        }
        return cost + left * lastPrice;
    }

    /// <summary>The stock movements of the subscription lines matching the report's filters.</summary>
    public Task<IList<InvoiceItemMovementVO>> GetInvoiceItemSubscriptionBy(Search search) =>
        _movementDao.GetSubscriptionMovements(search.From, search.To, search.Code, search.BookNumber, search.Item?.Id, search.FromCode,
            search.ToCode, search.InvoiceType, search.ItemColor?.Id, search.ItemSize?.Id, search.Store, search.CustomerSupplier?.Id,
            search.Kind, search.InvoiceProperty?.Id);

    #endregion

    #region Excel

    /// <summary>
    /// Reads the sheet's rows as invoice lines for the invoice screen to add (columns ItemCode or
    /// Code - an item code or a unit barcode -, Quantity and, when present, Unit, ItemPrice,
    /// Discount, Store, Note); a row whose item is not found or whose quantity is not above zero
    /// goes to UnProcessRecords. The lines are handed back in messages.List, not saved.
    /// </summary>
    public async Task<string> ImportFullInvoice(System.Data.DataTable table, InvoiceVO invoice, Data.CommonMethods.ExcelRecordMessages messages)
    {
        var itemDao = new ItemDAO();
        var stores = await new StoreDAO().GetBy(StoreVO.Kinds.Store);
        var store = invoice.Store ?? invoice.InvoiceProperty?.Store ?? await new StoreDAO().GetmainStore();
        int sequence = invoice.InvoiceItems.Count(o => o.Item != null);
        var lines = new List<InvoiceItemVO>();
        foreach (System.Data.DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                string code = FDM.HR.EmployeeFDM.Cell(row, "ItemCode") ?? FDM.HR.EmployeeFDM.Cell(row, "Code")
                    ?? throw new BEException("ItemCode", BEException.MessageNumber.FieldIsRequired);
                var item = await itemDao.GetItemByCode(code);
                ItemAttributeVO unit = null;
                if (item == null)
                {
                    item = await new ItemUnitDAO().GetByItemUnitBarCode(code) ?? throw new BEException(code, BEException.MessageNumber.InvalidNumber);
                    unit = item.Units?.FirstOrDefault(o => o.BarCode == code)?.Unit;
                }
                string unitName = FDM.HR.EmployeeFDM.Cell(row, "Unit");
                unit ??= item.Units?.Select(o => o.Unit).FirstOrDefault(o => o != null && unitName != null && (o.Name == unitName || o.Code.ToString() == unitName))
                    ?? item.Units?.FirstOrDefault(o => o.ConversionRate == 1)?.Unit ?? item.Unit;
                decimal quantity = Number(row, "Quantity") ?? 0;
                if (quantity <= 0)
                    throw new BEException("Quantity", BEException.MessageNumber.MustBeGreaterThanZero);
                string storeCode = FDM.HR.EmployeeFDM.Cell(row, "Store");
                var line = new InvoiceItemVO
                {
                    Invoice = invoice,
                    Item = item,
                    Unit = unit,
                    MainUnit = item.Unit,
                    Store = storeCode == null ? store : stores.FirstOrDefault(o => o.Code == storeCode || o.Name == storeCode) ?? store,
                    Quantity = quantity,
                    Note = FDM.HR.EmployeeFDM.Cell(row, "Note"),
                    ItemSequence = ++sequence,
                    CostPrice = item.CostPrice,
                };
                line.ItemPrice = Number(row, "ItemPrice") ?? await GetItemPrice(invoice, item, unit, false);
                line.TotalGross = line.Quantity * line.ItemPrice;
                if (FDM.HR.EmployeeFDM.Cell(row, "Discount") is string discount)
                {
                    line.Discount = discount;
                    line.DiscountedMoney = (decimal)FormulaCalculation(discount, line.TotalGross);
                }
                line.Total = line.TotalNet = line.TotalNetExcludingTax = line.TotalGross - line.DiscountedMoney;
                lines.Add(line);
            }
            catch (Exception ex)
            {
                FDM.HR.EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        messages.List = lines;
        messages.ExcelObj = invoice;
        return Text($"{lines.Count} of {table.Rows.Count} lines", $"{lines.Count} من {table.Rows.Count} صنف");
    }

    /// <summary>The cell as a number (invariant or current culture), null when empty.</summary>
    internal static decimal? Number(System.Data.DataRow row, string column)
    {
        string text = FDM.HR.EmployeeFDM.Cell(row, column);
        if (text == null)
            return null;
        if (decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal value)
            || decimal.TryParse(text, out value))
            return value;
        throw new BEException(column, BEException.MessageNumber.InvalidNumber);
    }

    private static readonly string[] StockCountColumns = ["ItemCode", "ItemName", "StoreCode", "Unit", "Balance", "ActualBalance", "ToDate", "BranchCode"];

    /// <summary>
    /// Writes the stock count sheet to the workbook at the path, one row per item and store with
    /// its balance and the counted balance, each row carrying the date, store and branch the
    /// count was made for (ImportStockAdjustmentFromExcel reads it back).
    /// </summary>
    public Task ExportToExcel(string path, IList<InvoiceItemMovementVO> list, DateTime toDate, string storeCode, string branchCode)
    {
        string date = toDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        ExcelWorkbook.Write(path, StockCountColumns, list.Where(o => o.Item != null).Select(o => new object[]
        {
            o.Item.Code, o.Item.Name, o.Store?.Code ?? storeCode, o.Unit?.Name, o.MainQuantityBalance, o.ActualItemBalance, date, branchCode,
        }));
        return Task.CompletedTask;
    }

    /// <summary>
    /// Reads a stock count sheet written by ExportToExcel: each row becomes a count line of its
    /// item and store with the balance and the counted balance; the date, store and branch come
    /// from the first row. Rows of unknown items or stores go to UnProcessRecords.
    /// </summary>
    public async Task<string> ImportStockAdjustmentFromExcel(System.Data.DataTable table, Data.VO.Commons.Excel.StockAdjustment stockAdjustment,
        Data.CommonMethods.ExcelRecordMessages messages)
    {
        var itemDao = new ItemDAO();
        var stores = await new StoreDAO().GetBy(StoreVO.Kinds.Store);
        var list = new List<InvoiceItemMovementVO>();
        foreach (System.Data.DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                string code = FDM.HR.EmployeeFDM.Cell(row, "ItemCode") ?? throw new BEException("ItemCode", BEException.MessageNumber.FieldIsRequired);
                var item = await itemDao.GetItemByCode(code) ?? throw new BEException(code, BEException.MessageNumber.InvalidNumber);
                string storeCode = FDM.HR.EmployeeFDM.Cell(row, "StoreCode");
                var store = storeCode == null ? await new StoreDAO().GetmainStore()
                    : stores.FirstOrDefault(o => o.Code == storeCode) ?? throw new BEException(storeCode, BEException.MessageNumber.StoreRequired);
                DateTime date = FDM.HR.EmployeeFDM.Cell(row, "ToDate") is string text
                    && DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var parsed)
                    ? parsed : DateTime.Today;
                if (list.Count == 0)
                {
                    stockAdjustment.ToDate = date;
                    stockAdjustment.StoreCode = storeCode;
                    stockAdjustment.BranchCode = FDM.HR.EmployeeFDM.Cell(row, "BranchCode");
                }
                decimal balance = Number(row, "Balance") ?? 0;
                list.Add(new InvoiceItemMovementVO
                {
                    Item = item,
                    Store = store,
                    Unit = item.Unit,
                    ConversionRate = 1,
                    MainQuantityBalance = balance,
                    BalanceAfter = balance,
                    ActualItemBalance = Number(row, "ActualBalance"),
                    MovementDate = date,
                    PurchasePrice = item.PurchasePrice,
                    SalePrice = item.SalePrice,
                });
            }
            catch (Exception ex)
            {
                FDM.HR.EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        stockAdjustment.InvoiceItemMovementList = list;
        messages.List = list;
        messages.ExcelObj = stockAdjustment;
        return Text($"{list.Count} of {table.Rows.Count} count lines", $"{list.Count} من {table.Rows.Count} سطر جرد");
    }

    /// <summary>Writes the invoice's lines to a workbook in the folder, with the columns ImportFullInvoice reads.</summary>
    public string ExportInvoiceItemsToExcel(string folder, InvoiceVO invoice)
    {
        string file = Path.Combine(folder, $"Invoice_{invoice.Code}_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx");
        ExcelWorkbook.Write(file, ["ItemCode", "ItemName", "Unit", "Quantity", "ItemPrice", "Discount", "Total", "Store", "Note"],
            invoice.InvoiceItems.Where(o => o.Item != null).Select(o => new object[]
            {
                o.Item.Code, o.Item.Name, o.Unit?.Name, o.Quantity, o.ItemPrice, o.Discount, o.TotalNet, o.Store?.Code, o.Note,
            }));
        return Text($"The invoice items have been exported to {file}", $"تم تصدير أصناف الفاتورة إلى {file}");
    }

    #endregion

    #region Grid look-ups

    /// <summary>The range of hanger numbers a typed hanger number falls in (null bounds when none holds it).</summary>
    public class HangerRange
    {
        public int? Key { get; set; }
        public int? Value { get; set; }
    }

    /// <summary>The hanger range (first and last number) of the received line whose range holds the number; null for no number.</summary>
    public async Task<HangerRange> InvoiceItemGetMinMaxHanger(int? number)
    {
        if (number == null)
            return null;
        var (start, end) = await _dao.GetHangerRange(number.Value);
        return new HangerRange { Key = start, Value = end };
    }

    /// <summary>
    /// The chosen serial numbers the line sells that it does not list yet, each marked as sold on
    /// the line at its price.
    /// </summary>
    public IEnumerable<ItemSerialNumberVO> ConvertSerialNumbersForSale(InvoiceItemVO line, List<ItemSerialNumberVO> serialList,
        IList<ItemSerialNumberVO> itemSerialNumbersOut)
    {
        var added = new List<ItemSerialNumberVO>();
        foreach (var serial in serialList.Where(o => o != null))
        {
            if (itemSerialNumbersOut.Concat(added).Any(o => (serial.Id != Guid.Empty && o.Id == serial.Id) || o.SerialNumber == serial.SerialNumber))
                continue;
            serial.InvoiceItemOut = line;
            serial.Item ??= line.Item;
            serial.ItemSalePrice = line.ItemPrice;
            added.Add(serial);
        }
        return added;
    }

    /// <summary>The approval statuses the stored records of the type have been given (one per name).</summary>
    public Task<IList<TStatus>> GetApprovalStatusesObjectId<T, TStatus>(T entity) where T : EntityBase where TStatus : EntityBase =>
        _dao.GetApprovalStatusesOf<TStatus>(typeof(T));

    /// <summary>A new (not yet active) approval status of the invoice for each of the statuses given.</summary>
    public List<ApprovalStatusVO> GetApprovalStatusByApprovalStatusItems(InvoiceVO invoice, IList<ApprovalStatusVO> statuses) =>
        statuses.Select(o => new ApprovalStatusVO { LocalName = o.LocalName, EnglishName = o.EnglishName, IsActive = false, IsRejected = false })
            .ToList();

    /// <summary>The colours (or sizes) the item's serial numbers came into the store with, for the serial number grid.</summary>
    public IList<ItemAttributeVO> GetItemSerialNumberInAttribute(ItemAttributeVO.Kinds kind, Guid itemId, Guid storeId, string serialNumber) =>
        _dao.GetSerialNumberAttributes(kind, itemId, storeId, serialNumber);

    /// <summary>The item's expiry dates with stock left (and the line's own), the quantity left counted in the line's unit.</summary>
    public async Task<IList<ItemExpiryDateInVO>> GetItemExpiryDate(Guid itemId, DateTime current, decimal conversionRate)
    {
        decimal rate = conversionRate > 0 ? conversionRate : 1;
        return (await _dao.GetExpiryDatesOfItem(itemId, current))
            .Select(o => new ItemExpiryDateInVO { Id = o.Id, ExpiryDate = o.ExpiryDate, QuantityLeft = o.QuantityLeft / rate }).ToList();
    }

    /// <summary>How many cost centres (sub cost centres only when asked) the account's ledger lines use.</summary>
    public Task<int> HasCostCenterByAccountId(Guid accountId, bool subOnly) =>
        accountId == Guid.Empty ? Task.FromResult(0) : _dao.CountAccountCostCenters(accountId, subOnly);

    /// <summary>What the manufacturing invoice screen loads for its grids, as the invoice screen's load list of the kind.</summary>
    public Task<ArrayList> SelectInvoiceObject(InvoiceVO.Kinds kind) =>
        _be.GetInvoiceObjectLoadList(kind, false, ItemAttributeVO.Kinds.Unit, StoreVO.Kinds.Store, new InvoiceVO { Kind = kind }, Guid.Empty, null);

    /// <summary>The price plan price of the item and cost centre for the customer (or its grade), 0 when it has none.</summary>
    public async Task<decimal> getItemPriceFromPricePlan(CustomerSupplierVO customerSupplier, ItemVO item, CostCenterVO costCenter) =>
        await _dao.GetPricePlanPrice(customerSupplier.Id, customerSupplier.Parent?.Id, item.Id, costCenter.Id) ?? 0;

    #endregion

    #region Point of sale payments

    /// <summary>
    /// Checks the amount paid with tips on: it may not be below the invoice's net total (without an
    /// earlier tip); what it pays over the total is the tip, a line of the property's tip item
    /// (replacing an earlier tip line) added to the totals.
    /// </summary>
    public void CheckPaymentAmount(ref InvoiceVO invoice, decimal amount)
    {
        var tipItem = invoice.InvoiceProperty?.TipItem;
        var oldTip = tipItem == null ? null : invoice.InvoiceItems.FirstOrDefault(o => o.Item?.Id == tipItem.Id);
        decimal oldAmount = oldTip?.TotalNet ?? 0;
        decimal total = invoice.InvoiceTotalNet - oldAmount;
        if (amount < total)
            throw new InvalidOperationException(Text($"The amount paid {amount} is less than the invoice total {total}",
                $"المبلغ المدفوع {amount} أقل من إجمالي الفاتورة {total}"));
        decimal tip = amount - total;
        if (tip == oldAmount)
            return;
        if (tipItem == null)
            throw new InvalidOperationException(Text("No tip item is set in the invoice property", "لم يتم تحديد مادة البقشيش في خصائص الفاتورة"));
        if (oldTip != null)
            invoice.InvoiceItems.Remove(oldTip);
        if (tip > 0)
        {
            var line = new InvoiceItemVO
            {
                Invoice = invoice,
                Item = tipItem,
                Unit = tipItem.Unit,
                MainUnit = tipItem.Unit,
                Store = invoice.Store ?? invoice.InvoiceProperty.Store,
                Quantity = 1,
                ItemPrice = tip,
                TotalGross = tip,
                Total = tip,
                TotalNet = tip,
                TotalNetExcludingTax = tip,
                ItemSequence = invoice.InvoiceItems.Count(o => o.Item != null) + 1,
            };
            int blank = invoice.InvoiceItems.ToList().FindIndex(o => o.Item == null);
            if (blank >= 0)
                invoice.InvoiceItems.Insert(blank, line);
            else
                invoice.InvoiceItems.Add(line);
        }
        invoice.InvoiceTotal += tip - oldAmount;
        invoice.InvoiceTotalNet += tip - oldAmount;
        invoice.TotalNetExcludingTax += tip - oldAmount;
    }

    /// <summary>The customer's loyalty points (those not expired, less those spent), their value and the redeem rate.</summary>
    public async Task<Tuple<int, decimal, decimal>> GetCustomerLoyaltyPoint_Value(Guid customerId)
    {
        var settings = await _dao.GetFirst<Data.VO.Settings.InvoiceSettingsVO>() ?? new Data.VO.Settings.InvoiceSettingsVO();
        DateTime? since = settings.LoyaltyPointsExpiryDays > 0 ? DateTime.Now.AddDays(-settings.LoyaltyPointsExpiryDays) : null;
        int balance = customerId == Guid.Empty ? 0 : await _dao.GetLoyaltyBalance(customerId, since);
        return Tuple.Create(balance, balance * settings.RedeemRate, settings.RedeemRate);
    }

    /// <summary>Takes the invoice's net total from a card on the Verifone terminal (its serial port): [paid, message].</summary>
    public ArrayList CardPaymentVerifone(ref InvoiceVO invoice, Data.CommonMethods.PaymentMachine paymentMachine) =>
        CardPayment(ref invoice, paymentMachine);

    /// <summary>Takes the invoice's net total from a card on the N-Genius terminal (its server): [paid, message].</summary>
    public ArrayList CardPayment_NgeniusTerminal(ref InvoiceVO invoice, Data.CommonMethods.PaymentMachine paymentMachine) =>
        CardPayment(ref invoice, paymentMachine);

    /// <summary>
    /// Sends the net total to the terminal (stand-in project PaymentMachines) and answers [paid,
    /// message]; an approval fills the card number, approval code and card amount, and with card
    /// tips an approved amount over the total becomes the tip.
    /// </summary>
    private ArrayList CardPayment(ref InvoiceVO invoice, Data.CommonMethods.PaymentMachine machine)
    {
        if (machine == null)
            return new ArrayList { false, Text($"No payment machine is set up for terminal {invoice.InvoiceProperty?.TerminalId}",
                $"لا يوجد جهاز دفع للجهاز الطرفي {invoice.InvoiceProperty?.TerminalId}") };
        var terminal = new global::PaymentMachines.PaymentTerminal(machine.TerminalId, machine.server, machine.PortName,
            machine.TxnTimeout > 0 ? machine.TxnTimeout : machine.Timeout);
        var result = terminal.Sale(invoice.InvoiceTotalNet, invoice.Code);
        if (!result.Approved)
            return new ArrayList { false, result.Message };
        if (result.Amount > invoice.InvoiceTotalNet && invoice.InvoiceProperty?.ActivateTips == InvoicePropertiesVO.FeeTypes.CreditCardTip)
            CheckPaymentAmount(ref invoice, result.Amount);
        invoice.CreditCardNumber = result.CardNumber;
        invoice.ApprovalCode = result.ApprovalCode;
        invoice.AmountCardPaid = result.Amount;
        return new ArrayList { true, result.Message };
    }

    #endregion

    #region Government services

    /// <summary>Pharmacy integration (RSD) is on for the current user's branch (for any branch when the user has none).</summary>
    public Task<bool> IsPharmacyIntegrationEnable() =>
        _dao.IsPharmacyIntegrationEnabled(AppBaseEntity.Instance?.UserCurrentStatic?.Branch?.Id);

    /// <summary>
    /// Notifies the RSD service (stand-in project GovernmentServices) of each invoice's packs: the
    /// notification id, or the service's refusal, is stored on the invoice, which is no longer
    /// marked to be posted.
    /// </summary>
    public async Task RSDPost(IList<InvoiceVO> invoices)
    {
        var client = new global::GovernmentServices.RsdClient();
        foreach (var invoice in invoices.Where(o => o.Id != Guid.Empty && string.IsNullOrEmpty(o.RSDNotificationId)))
        {
            var packs = new List<(string gtin, string serialNumber, decimal quantity)>();
            foreach (var line in invoice.InvoiceItems.Where(o => o.Item != null))
            {
                string gtin = line.Item.Units?.FirstOrDefault(o => o.Unit?.Id == line.Unit?.Id)?.BarCode ?? line.Item.Code;
                var serials = line.ItemSerialNumbersOut ?? line.ItemSerialNumbersIn ?? new List<ItemSerialNumberVO>();
                if (serials.Count == 0)
                    packs.Add((gtin, null, line.Quantity));
                else
                    packs.AddRange(serials.Select(o => (gtin, o.SerialNumber, 1m)));
            }
            try
            {
                invoice.RSDNotificationId = client.Notify(invoice.Code, invoice.InvoiceDate, packs);
                invoice.RSDResponseMessage = Text("Posted", "تم الترحيل");
            }
            catch (global::GovernmentServices.ServiceRefusedException ex)
            {
                invoice.RSDResponseMessage = ex.Message;
            }
            invoice.RSDToBePosted = false;
            await _dao.UpdateAsync(invoice, nameof(InvoiceVO.RSDNotificationId), invoice.RSDNotificationId);
            await _dao.UpdateAsync(invoice, nameof(InvoiceVO.RSDResponseMessage), invoice.RSDResponseMessage);
            await _dao.UpdateAsync(invoice, nameof(InvoiceVO.RSDToBePosted), false);
        }
    }

    /// <summary>
    /// Reports the invoice to the tax authority at its branch's address (stand-in project
    /// GovernmentServices) and answers the authority's status or refusal.
    /// </summary>
    public async Task<string> TaxSubmission(Guid invoiceId)
    {
        var invoice = await _dao.GetBy(invoiceId) ?? throw new BEException("Invoice", BEException.MessageNumber.FieldIsRequired);
        var branch = invoice.Branch ?? AppBaseEntity.Instance?.UserCurrentStatic?.Branch;
        if (branch == null || !branch.ZatcaEnable)
            return Text($"E-invoicing is not enabled for the branch of invoice {invoice.Code}", $"الفوترة الإلكترونية غير مفعلة لفرع الفاتورة {invoice.Code}");
        var xml = new XElement("Invoice",
            new XElement("Code", invoice.Code),
            new XElement("IssueDate", invoice.InvoiceDate.ToString("s")),
            new XElement("Kind", invoice.Kind),
            new XElement("SellerTaxNumber", branch.TaxNumber),
            new XElement("BuyerTaxNumber", invoice.CustomerSupplier?.TaxNumber),
            new XElement("TotalExcludingTax", invoice.TotalNetExcludingTax),
            new XElement("TaxTotal", invoice.InvoiceTaxTotal),
            new XElement("Total", invoice.InvoiceTotalNet),
            invoice.InvoiceItems.Where(o => o.Item != null).Select(o => new XElement("Line",
                new XElement("Item", o.Item.Code), new XElement("Quantity", o.Quantity), new XElement("Price", o.ItemPrice),
                new XElement("TaxPercentage", o.PercentageTax), new XElement("TaxAmount", o.TaxAmount), new XElement("Total", o.TotalNet))));
        try
        {
            return new global::GovernmentServices.TaxAuthorityClient(branch.ZatcaLink).Report(invoice.Code, xml.ToString());
        }
        catch (global::GovernmentServices.ServiceRefusedException ex)
        {
            return ex.Message;
        }
    }

    #endregion

    private static string Text(string english, string arabic) => AppBaseEntity.RightToLeft ? arabic : english;
}
