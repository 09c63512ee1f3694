/*
 * Keeps the per-line stock movement rows in step with invoices and reads them back for balances
 * and reports. PostInvoice turns a posted invoice's lines into movements signed by StockSign. It
 * hands them to ReplaceForInvoice, which deletes the invoice's old rows and saves the new ones in
 * one InTransaction call. UpdateItemBalances then rewrites each item's stored total from
 * GetItemTotalBalance. The report methods build HQL text from filter clauses and a parameter
 * dictionary, through Filters and Bind or local copies of that pattern, and return rows whose
 * column positions the callers read by index.
 */
using System.Collections;
using Data.VO.Commons;
using Data.VO.Store;
using NHibernate;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class InvoiceItemMovementDAO : RepositoryBase
{
    /// <summary>The item's balance in the store (main-unit quantity in less out).</summary>
    public async Task<decimal> GetItemBalanceBy(ItemVO item, StoreVO store)
    {
        // A null item or store, or an item with an empty Id, reads as a zero balance without
        // running a query.
        if (item == null || store == null || item.Id == Guid.Empty)
            return 0;
        // The nullable cast lets a store with no movements for the item sum to null, which the
        // return turns into 0; e.g. rows of in 10 / out 4 and in 0 / out 2 sum to 4.
        var balance = await Session.Query<InvoiceItemMovementVO>()
            .Where(o => o.Item.Id == item.Id && o.Store.Id == store.Id)
            .SumAsync(o => (decimal?)(o.MainQuantityIn - o.MainQuantityOut));
        return balance ?? 0;
    }

    /// <summary>The item's balance over all stores.</summary>
    public async Task<decimal> GetItemTotalBalance(Guid itemId) =>
        await Session.Query<InvoiceItemMovementVO>().Where(o => o.Item.Id == itemId)
            .SumAsync(o => (decimal?)(o.MainQuantityIn - o.MainQuantityOut)) ?? 0;

    /// <summary>Replaces the stock movements of the invoice's lines with the given ones (none to take it off stock).</summary>
    public async Task<string> ReplaceForInvoice(Guid invoiceId, IList<InvoiceItemMovementVO> movements)
    {
        // Deleting and saving both run inside one InTransaction call, on the session it hands to
        // the callback.
        await InTransaction(async session =>
        {
            // Old rows are found through the line's invoice, so every movement of every line of
            // the invoice goes, including lines that no longer appear in the new list.
            var old = await session.Query<InvoiceItemMovementVO>().Where(o => o.InvoiceItem.Invoice.Id == invoiceId).ToListAsync();
            foreach (var movement in old)
                await session.DeleteAsync(movement);
            // The flush sends the deletes to the database before any save; at flush time
            // NHibernate otherwise orders inserts ahead of deletes.
            await session.FlushAsync();
            // An empty list leaves the invoice with no movements, which is how an unposted or
            // deleted invoice comes off stock.
            foreach (var movement in movements)
                await session.SaveAsync(movement);
        });
        // The message counts the rows handed in, not rows deleted or confirmed written.
        return $"{movements.Count} records have been saved";
    }

    /// <summary>Quantity sign of the kind on stock: +1 in, -1 out, 0 for documents that do not move stock.</summary>
    public static int StockSign(InvoiceVO.Kinds kind) => kind switch
    {
        InvoiceVO.Kinds.Sales or InvoiceVO.Kinds.POS or InvoiceVO.Kinds.PurchaseReturn or InvoiceVO.Kinds.DeliveryNote
            or InvoiceVO.Kinds.Damaged or InvoiceVO.Kinds.Out or InvoiceVO.Kinds.SalesDeliveryNote => -1,
        InvoiceVO.Kinds.Purchases or InvoiceVO.Kinds.SalesReturn or InvoiceVO.Kinds.GoodsReceiptNote or InvoiceVO.Kinds.ItemOpeningBalance
            or InvoiceVO.Kinds.OpeningBalance or InvoiceVO.Kinds.In or InvoiceVO.Kinds.CustomerReturn => 1,
        _ => 0,
    };

    /// <summary>
    /// Puts the invoice on stock as it now stands: a posted (undeleted) invoice gets one movement
    /// per stock line, the quantity in the main unit in or out of the line's store; an unposted
    /// one gets none. The items' card balances are written again.
    /// </summary>
    public async Task PostInvoice(InvoiceVO invoice)
    {
        if (invoice == null || invoice.Id == Guid.Empty)
            return;
        // The sign is 0 for an unposted or deleted invoice, or for a kind StockSign does not map.
        // The line filter below then lets no line through, so the old movements are only deleted.
        int sign = invoice.IsPost && !invoice.IsDeleted ? StockSign(invoice.Kind) : 0;
        var movements = new List<InvoiceItemMovementVO>();
        // Sequence numbers run 1, 2, 3 over the lines that get a movement, in line order;
        // GetInvoiceMovements and the movement report sort on them within a date.
        int sequence = 0;
        // Lines without an item, a store or a saved Id never get a movement.
        foreach (var line in invoice.InvoiceItems.Where(o => sign != 0 && o.Item != null && o.Store != null && o.Id != Guid.Empty))
        {
            // An item whose class has StockEffect off is skipped; an item with no class counts as
            // stocked.
            if (line.Item.ItemClass != null && !line.Item.ItemClass.StockEffect)
                continue;
            // The line's unit is looked up among the item's units by unit Id to find its
            // conversion rate.
            var itemUnit = line.Unit == null ? null : line.Item.Units?.FirstOrDefault(o => o.Unit?.Id == line.Unit.Id);
            // The rate falls back to 1 in three cases: the line has no unit, the unit is not one
            // of the item's, or its rate is zero or negative. This also keeps the price divisions
            // below from dividing by zero.
            decimal rate = itemUnit?.ConversionRate > 0 ? itemUnit.ConversionRate : 1;
            // Example: a Sales line of 3 in a unit with rate 12 gives main 36, so MainQuantityOut
            // is 36, SecondaryQuantityOut 3 and MainQuantityBalance -36. An ItemPrice of 60 gives
            // a SalePrice of 5 per main unit, while PurchasePrice comes from the item card.
            decimal main = line.Quantity * rate;
            movements.Add(new InvoiceItemMovementVO
            {
                InvoiceItem = line,
                Item = line.Item,
                Store = line.Store,
                Unit = line.Item.Unit ?? line.Unit,
                SecondaryUnit = line.Unit,
                ItemColor = line.ItemColor,
                ConversionRate = rate,
                MainQuantityIn = sign > 0 ? main : 0,
                MainQuantityOut = sign < 0 ? main : 0,
                SecondaryQuantityIn = sign > 0 ? line.Quantity : 0,
                SecondaryQuantityOut = sign < 0 ? line.Quantity : 0,
                MainQuantityBalance = sign * main,
                MovementDate = invoice.InvoiceDate,
                MovementProperty = invoice.InvoiceProperty?.Name,
                PurchasePrice = sign > 0 ? line.ItemPrice / rate : line.Item.PurchasePrice,
                SalePrice = sign < 0 ? line.ItemPrice / rate : line.Item.SalePrice,
                SequenceNo = ++sequence,
            });
        }
        // Replacing rather than adding means posting the same invoice again yields the same rows,
        // not doubled ones.
        await ReplaceForInvoice(invoice.Id, movements);
        // Items are taken from the invoice's lines as they stand, including lines skipped above.
        // Their stored totals are recomputed only after the new rows are saved.
        await UpdateItemBalances(invoice.InvoiceItems.Where(o => o.Item != null).Select(o => o.Item).ToList());
    }

    /// <summary>Writes the items' card balances (their balance over all stores) again.</summary>
    public async Task UpdateItemBalances(IList<ItemVO> items)
    {
        // Duplicates by Id are dropped, keeping the first instance, so each item is read and
        // written once.
        foreach (var item in items.GroupBy(o => o.Id).Select(g => g.First()))
        {
            // The total covers all stores and is read before the update's transaction opens.
            decimal balance = await GetItemTotalBalance(item.Id);
            // The bulk HQL update writes the column directly and does not refresh an ItemVO
            // already loaded in the session, which is why the line below sets it on the instance
            // handed in. Each item is written in its own transaction.
            await InTransaction(async session =>
                await session.CreateQuery($"update {nameof(ItemVO)} set TotalBalance = :balance where Id = :id")
                    .SetParameter("balance", balance).SetParameter("id", item.Id).ExecuteUpdateAsync());
            item.TotalBalance = balance;
        }
    }

    /// <summary>The movements of the invoice's lines.</summary>
    public async Task<IList<InvoiceItemMovementVO>> GetByInvoice(Guid invoiceId) =>
        await Session.Query<InvoiceItemMovementVO>().Where(o => o.InvoiceItem.Invoice.Id == invoiceId).ToListAsync();

    /// <summary>
    /// The where clause over movement m (store s, item i) for the report filters that are set,
    /// with its parameters.
    /// </summary>
    private static (string where, Dictionary<string, object> parameters) Filters(DateTime from, DateTime to, List<Guid> itemIds,
        Guid? store, List<Guid> groupIds, Guid? itemClass, BranchVO branch, ItemAttributeVO itemColor)
    {
        // Both date bounds are inclusive.
        var where = new List<string> { "m.MovementDate >= :from", "m.MovementDate <= :to" };
        var parameters = new Dictionary<string, object> { ["from"] = from, ["to"] = to };
        // A null or empty list, or a null or empty Guid, adds no clause, so an unset filter
        // matches everything.
        if (itemIds?.Count > 0)
        {
            where.Add("i.Id in (:items)");
            parameters["items"] = itemIds;
        }
        if (store != null && store != Guid.Empty)
        {
            where.Add("s.Id = :store");
            parameters["store"] = store.Value;
        }
        if (groupIds?.Count > 0)
        {
            where.Add("i.ItemGroup.Id in (:groups)");
            parameters["groups"] = groupIds;
        }
        if (itemClass != null && itemClass != Guid.Empty)
        {
            where.Add("i.ItemClass.Id = :itemClass");
            parameters["itemClass"] = itemClass.Value;
        }
        // Branch and colour are matched by the Id of the object given. The clauses use aliases m,
        // i and s, so callers must join the movement as m, the item as i and the store as s.
        if (branch != null)
        {
            where.Add("s.Branch.Id = :branch");
            parameters["branch"] = branch.Id;
        }
        if (itemColor != null)
        {
            where.Add("m.ItemColor.Id = :color");
            parameters["color"] = itemColor.Id;
        }
        // The text starts with " where " so callers append it straight after their joins; e.g. a
        // store and a branch give " where m.MovementDate >= :from and m.MovementDate <= :to and
        // s.Id = :store and s.Branch.Id = :branch".
        return (" where " + string.Join(" and ", where), parameters);
    }

    /// <summary>
    /// Binds each dictionary entry to the query by name and returns the same query so calls can
    /// chain.
    /// </summary>
    private static IQuery Bind(IQuery query, Dictionary<string, object> parameters)
    {
        foreach (var parameter in parameters)
        {
            // Guid lists are bound as lists for the in (...) clauses; any other value, including a
            // lone Guid, is bound as one parameter. A list of another element type would fall to
            // SetParameter.
            if (parameter.Value is IEnumerable<Guid> list)
                query.SetParameterList(parameter.Key, list);
            else
                query.SetParameter(parameter.Key, parameter.Value);
        }
        return query;
    }

    /// <summary>
    /// The balance of each item in each store over the period: quantities in, out and the
    /// balance, with the item's prices named in itemPrices (item property names) as Price1 to
    /// Price3 and the balance valued at Price1.
    /// </summary>
    public async Task<IList<InvoiceItemMovementVO>> GetItemBalanceByStore(DateTime from, DateTime to, List<Guid> itemIds, Guid? store,
        List<Guid> groupIds, Guid? itemClass, BranchVO branch, ItemAttributeVO itemColor, List<string> itemPrices)
    {
        var (where, parameters) = Filters(from, to, itemIds, store, groupIds, itemClass, branch, itemColor);
        // Returns one row per item and store that has movements in the period: item Id, store Id,
        // sum in, sum out.
        var rows = await Bind(Session.CreateQuery("select i.Id, s.Id, sum(m.MainQuantityIn), sum(m.MainQuantityOut) "
            + $"from {nameof(InvoiceItemMovementVO)} m join m.Item i join m.Store s{where} group by i.Id, s.Id"), parameters)
            .ListAsync<object[]>();
        var result = new List<InvoiceItemMovementVO>();
        foreach (var row in rows)
        {
            // Each row loads its item and store by Id, one lookup each through the session.
            var item = await Session.GetAsync<ItemVO>((Guid)row[0]);
            // Every row is dated at the end of the period and stated in the main unit, so
            // ConversionRate is 1.
            var movement = new InvoiceItemMovementVO
            {
                Item = item,
                Store = await Session.GetAsync<StoreVO>((Guid)row[1]),
                Unit = item.Unit,
                ConversionRate = 1,
                MainQuantityIn = Convert.ToDecimal(row[2]),
                MainQuantityOut = Convert.ToDecimal(row[3]),
                MovementDate = to,
            };
            // Example: in 50 and out 20 give a balance of 30 and BalanceAfter of 30; with a Price1
            // of 4, BalanceTotal is 120. A missing first price name gives Price1 0, and so
            // BalanceTotal 0.
            movement.MainQuantityBalance = movement.MainQuantityIn - movement.MainQuantityOut;
            movement.BalanceAfter = movement.MainQuantityBalance;
            movement.Price1 = ItemPrice(item, itemPrices, 0);
            movement.Price2 = ItemPrice(item, itemPrices, 1);
            movement.Price3 = ItemPrice(item, itemPrices, 2);
            movement.PurchasePrice = item.PurchasePrice;
            movement.SalePrice = item.SalePrice;
            movement.BalanceTotal = movement.MainQuantityBalance * movement.Price1;
            result.Add(movement);
        }
        return result;
    }

    /// <summary>The decimal item property named at the place in the list, 0 when there is none.</summary>
    private static decimal ItemPrice(ItemVO item, List<string> names, int index)
    {
        // A missing list, an index past its end or an empty name all give 0.
        if (names == null || index >= names.Count || string.IsNullOrEmpty(names[index]))
            return 0;
        // The name is looked up as a public property of ItemVO; an unknown name, or a property
        // whose value is not a decimal, gives 0.
        var value = typeof(ItemVO).GetProperty(names[index])?.GetValue(item);
        return value is decimal price ? price : 0;
    }

    /// <summary>
    /// Two result sets: the units of the items (item Id, unit LocalName, ConversionRate,
    /// SalePrice, PurchasePrice), and the balance of each item and colour (item Id, Code,
    /// LocalName, main unit Id, unit LocalName, group LocalName, balance in the main unit,
    /// colour Id, LocalName, EnglishName, whether there is a balance).
    /// </summary>
    public async Task<IList> GetGeneralItemUnitsReport(DateTime fromDate, DateTime to, List<Guid> itemIds, Guid? store,
        List<Guid> groupIds, Guid? itemClass, BranchVO branch, List<string> itemPrices)
    {
        // Colour is not a filter here; it is a grouping column instead.
        var (where, parameters) = Filters(fromDate, to, itemIds, store, groupIds, itemClass, branch, null);
        // The units join keeps only an item unit with rate 1 as u. Being a left join, it still
        // returns items without one, with empty unit columns. Balance rows are grouped per item
        // and colour and ordered by item code.
        var balances = await Bind(Session.CreateQuery("select i.Id, i.Code, i.LocalName, u.Id, u.LocalName, g.LocalName, "
            + "sum(m.MainQuantityIn - m.MainQuantityOut), c.Id, c.LocalName, c.EnglishName "
            + $"from {nameof(InvoiceItemMovementVO)} m join m.Item i join m.Store s left join i.Units iu with iu.ConversionRate = 1 left join iu.Unit u left join i.ItemGroup g left join m.ItemColor c"
            + $"{where} group by i.Id, i.Code, i.LocalName, u.Id, u.LocalName, g.LocalName, c.Id, c.LocalName, c.EnglishName order by i.Code"),
            parameters).ListAsync<object[]>();
        // A flag is appended as column 10: true when the balance in column 6 is not zero.
        var balanceRows = balances.Select(row => row.Concat([Convert.ToDecimal(row[6]) != 0]).ToArray()).ToList();

        // Units are fetched only for items that have balance rows; with none, the first result set
        // stays an empty list.
        var ids = balances.Select(row => (Guid)row[0]).Distinct().ToList();
        IList units = new List<object[]>();
        // Unit rows of all items come back in one query, ordered by conversion rate from largest
        // down, so readers match them to balance rows by item Id.
        if (ids.Count > 0)
            units = await Session.CreateQuery("select iu.Item.Id, un.LocalName, iu.ConversionRate, iu.SalePrice, iu.PurchasePrice "
                    + $"from {nameof(ItemUnitVO)} iu join iu.Unit un where iu.Item.Id in (:ids) order by iu.ConversionRate desc")
                .SetParameterList("ids", ids).ListAsync();
        // The unit rows come first and the balance rows second, as the summary lists them.
        return new ArrayList { units, balanceRows };
    }
    /// <summary>
    /// Readers take these columns by position, so adding, removing or reordering one shifts every
    /// later index. Index 20 is inv.Code, which the code range in GetItemMovementBy reads. Coalesce
    /// makes missing item, unit and store names come back as empty strings.
    /// </summary>
    private const string InvoiceMovementColumns = "m.MainQuantityIn, m.SecondaryQuantityIn, m.MainQuantityOut, m.SecondaryQuantityOut, m.MovementDate, "
        + "coalesce(it.Code, ''), coalesce(it.LocalName, ''), coalesce(it.EnglishName, ''), g.LocalName, g.EnglishName, "
        + "coalesce(un.LocalName, ''), coalesce(un.EnglishName, ''), coalesce(st.LocalName, ''), coalesce(st.EnglishName, ''), "
        + "ii.ItemPrice, ii.Total, ii.ItemProfit, ii.ItemProfitMargin, inv.Kind, inv.Type, inv.Code, inv.ClientName, inv.Id, ii.CostPrice, "
        + "col.LocalName, col.EnglishName, sz.LocalName, sz.EnglishName, cc.LocalName, cc.EnglishName, "
        + "ii.DiscountedMoney, ii.PercentageTax, ii.TaxAmount, ii.Quantity, tax.Code, tax.LocalName, tax.EnglishName, ii.CommissionPrice, "
        + "rep.LocalName, rep.EnglishName, ii.Note, adeb.LocalName, adeb.EnglishName, acred.LocalName, acred.EnglishName, "
        + "iacc.Code, iacc.LocalName, iacc.EnglishName, inv.BookNumber, inv.SpecialNumber, inv.Document, inv.Note, "
        + "cs.Code, cs.LocalName, cs.EnglishName, cc.Code, un.Code, ii.Reference, st.Code, inv.CurrencyEquivalent, inv.CreditCardNumber, "
        + "gp.LocalName, gp.EnglishName, ship.LocalName, ship.EnglishName, su.Code, su.LocalName, su.EnglishName, "
        + "br.Code, br.LocalName, br.EnglishName, cs.TaxNumber, sup.Code, sup.LocalName, sup.EnglishName, sup.CellPhone, cs.CellPhone, "
        + "it.Photo, inv.DueDate, m.SequenceNo, csp.Code, csp.LocalName, csp.EnglishName, ii.Count, exin.ExpiryDate, exout.ExpiryDateOut, "
        + "ue.LocalName, ue.EnglishName, cc.Number, cc.ApproximateCost, cc.City, cc.District, cc.Zone, cc.Plot, cc.Size, cc.PhoneSiteSupervisor, "
        + "g.Code, it.SalePrice, ii.InputCode, ip.Code, ip.LocalName, ip.EnglishName, gr.Code, gr.LocalName, gr.EnglishName, "
        + "ii.InputCode, it.AveragePrice, inv.Document, pr.LocalName, pr.EnglishName, pr.Code, ii.ItemCost, ii.ProfitCalculation, "
        + "inv.CashPaid, inv.AmountCardPaid";

    /// <summary>
    /// The inner joins to the line, invoice and item keep only movements made by invoice lines.
    /// Every other join is a left join, so a missing reference gives null columns instead of
    /// dropping the row. The aliases are the ones the columns and where clauses use.
    /// </summary>
    private const string InvoiceMovementJoins = " from InvoiceItemMovementVO m join m.InvoiceItem ii join ii.Invoice inv join m.Item it "
        + "left join it.ItemGroup g left join g.Parent gp left join it.ItemGroupRoot gr left join it.Supplier sup "
        + "left join m.Unit un left join m.SecondaryUnit su left join m.Store st "
        + "left join ii.ItemColor col left join ii.ItemSize sz left join ii.CostCenter cc left join ii.Tax tax left join ii.ItemAccount iacc "
        + "left join ii.Project pr left join ii.ItemExpiryDateIn exin left join ii.ItemExpiryDateOut exout "
        + "left join inv.Representative rep left join inv.AccountDebit adeb left join inv.AccountCredit acred left join inv.CustomerSupplier cs "
        + "left join cs.Parent csp left join inv.ShippingAddress ship left join inv.Branch br left join inv.UserEdited ue left join inv.InvoiceProperty ip";

    /// <summary>
    /// The item movement report. For a stock transfer kind (or no kind) three result sets: the
    /// transfers of the period (Id, branch Id, Code, names, editing user Id, names), the invoice
    /// movements, and the transfer movements; otherwise the invoice movements only. Invoice
    /// movement rows hold the 115 columns the report reads by position (quantities, item, unit,
    /// store, line amounts, invoice, accounts, customer, cost centre, ...), grouped by invoice.
    /// </summary>
    public async Task<IList> GetItemMovementBy(DateTime fromDate, DateTime toDate, InvoiceVO.Kinds? kind, InvoiceVO.InvoiceTypes? type,
        int fromCode, int toCode, ItemVO item, string bookNumber, string code, ItemAttributeVO itemColor, ItemAttributeVO itemSize,
        Guid? store, IList<Guid> representativeIdList, InvoicePropertiesVO invoiceProperty, string clientName, IList<Guid> userIds,
        BranchVO branch, IList<Guid> groupIds, Data.VO.Accounts.CustomerSupplierVO customer, Data.VO.Accounts.CostCenterVO costCenter,
        InvoiceVO.MovementFilters movementFilter)
    {
        // With no kind, or the stock transfer kind, the transfer header and transfer movement sets
        // are included.
        bool withTransfers = kind == null || kind == InvoiceVO.Kinds.STOCK_TRANSFER;
        var where = new List<string> { "m.MovementDate >= :from", "m.MovementDate <= :to" };
        var parameters = new Dictionary<string, object> { ["from"] = fromDate, ["to"] = toDate };
        // Adds a clause and its parameter only when the condition holds, keeping the two lists in
        // step; a name added twice keeps the last value.
        void Add(bool condition, string clause, string name, object value)
        {
            if (!condition)
                return;
            where.Add(clause);
            parameters[name] = value;
        }
        Add(item != null, "it.Id = :item", "item", item?.Id);
        Add(store != null && store != Guid.Empty, "st.Id = :store", "store", store);
        Add(groupIds?.Count > 0, "g.Id in (:groups)", "groups", groupIds?.ToList());
        // The movement filter keeps only rows going in or only rows going out; other values add
        // nothing.
        if (movementFilter == InvoiceVO.MovementFilters.In)
            where.Add("m.MainQuantityIn > 0");
        else if (movementFilter == InvoiceVO.MovementFilters.Out)
            where.Add("m.MainQuantityOut > 0");
        // The clauses so far (dates, item, store, groups, direction) are copied here to be shared
        // with the transfer query; every clause added after this applies to invoice movements
        // only.
        var common = new List<string>(where);

        Add(kind != null, "inv.Kind = :kind", "kind", kind);
        Add(type != null, "inv.Type = :type", "type", type);
        Add(!string.IsNullOrEmpty(bookNumber), "inv.BookNumber = :bookNumber", "bookNumber", bookNumber);
        Add(!string.IsNullOrEmpty(code), "inv.Code = :code", "code", code);
        Add(itemColor != null, "col.Id = :color", "color", itemColor?.Id);
        Add(itemSize != null, "sz.Id = :size", "size", itemSize?.Id);
        Add(representativeIdList?.Count > 0, "rep.Id in (:representatives)", "representatives", representativeIdList?.ToList());
        Add(invoiceProperty != null, "ip.Id = :property", "property", invoiceProperty?.Id);
        // The client text is matched anywhere in the invoice's client name or in either of the
        // customer's names.
        Add(!string.IsNullOrEmpty(clientName), "(inv.ClientName like :client or cs.LocalName like :client or cs.EnglishName like :client)",
            "client", $"%{clientName}%");
        Add(userIds?.Count > 0, "ue.Id in (:users)", "users", userIds?.ToList());
        Add(branch != null, "br.Id = :branch", "branch", branch?.Id);
        Add(customer != null, "cs.Id = :customer", "customer", customer?.Id);
        Add(costCenter != null, "cc.Id = :costCenter", "costCenter", costCenter?.Id);
        where.Add("inv.IsDeleted = false");

        // In the transfer case the list holds headers, invoice rows and transfer rows, in that
        // order; otherwise it holds the invoice rows alone.
        var result = new ArrayList();
        if (withTransfers)
        {
            // Headers are filtered by their own transfer date and by branch only, not by the item
            // or store filters.
            var headerWhere = new List<string> { "t.TransferDate >= :from", "t.TransferDate <= :to" };
            var headerQuery = Session.CreateQuery("select t.Id, b.Id, b.Code, b.LocalName, b.EnglishName, u.Id, u.LocalName, u.EnglishName "
                + "from StockTransferVO t left join t.Branch b left join t.UserEdited u where " + string.Join(" and ", headerWhere)
                + (branch != null ? " and b.Id = :branch" : ""))
                .SetParameter("from", fromDate).SetParameter("to", toDate);
            if (branch != null)
                headerQuery.SetParameter("branch", branch.Id);
            result.Add(await headerQuery.ListAsync());
        }

        // With the stock transfer kind no invoice query runs, but an empty list is still added so
        // the transfer rows stay third.
        IList<object[]> invoiceRows = new List<object[]>();
        if (kind != InvoiceVO.Kinds.STOCK_TRANSFER)
        {
            invoiceRows = await Bind(Session.CreateQuery($"select {InvoiceMovementColumns}{InvoiceMovementJoins} where {string.Join(" and ", where)} "
                + "order by m.MovementDate, inv.Code, m.SequenceNo"), parameters.Where(p => where.Any(w => w.Contains(":" + p.Key)))
                .ToDictionary(p => p.Key, p => p.Value)).ListAsync<object[]>();
            // The code range is applied after the query because inv.Code is text. Codes are parsed
            // as numbers, codes that do not parse are dropped, and a bound of 0 or less is open.
            // Example: fromCode 100 with toCode 0 keeps "150" and drops "99" and "A12".
            if (fromCode > 0 || toCode > 0)
                invoiceRows = invoiceRows.Where(r => long.TryParse(Convert.ToString(r[20]), out long n)
                    && (fromCode <= 0 || n >= fromCode) && (toCode <= 0 || n <= toCode)).ToList();
        }
        result.Add(invoiceRows.ToList());

        if (withTransfers)
        {
            // Colour and size columns appear only when those filters are set, so each one moves
            // every later column in a transfer row by two.
            string columns = "m.MainQuantityIn, m.SecondaryQuantityIn, m.MainQuantityOut, m.SecondaryQuantityOut, m.MovementDate, "
                + "coalesce(it.Code, ''), coalesce(it.LocalName, ''), coalesce(it.EnglishName, ''), g.LocalName, g.EnglishName, "
                + "coalesce(un.LocalName, ''), coalesce(un.EnglishName, ''), coalesce(st.LocalName, ''), coalesce(st.EnglishName, ''), "
                + "sti.Quantity, sti.ItemPrice, t.Id, t.Code, "
                + (itemColor != null ? "col.LocalName, col.EnglishName, " : "")
                + (itemSize != null ? "sz.LocalName, sz.EnglishName, " : "")
                + "gp.LocalName, gp.EnglishName, su.Code, su.LocalName, su.EnglishName, sup.Code, sup.LocalName, sup.EnglishName, "
                + "it.ManufacturingCountry, it.Photo, g.Code, it.SalePrice, it.AveragePrice, m.MovementProperty";
            // The transfer query starts from the shared clauses. It takes colour and size from the
            // transfer line, and the branch from the transfer rather than from an invoice.
            var transferWhere = new List<string>(common);
            // Parameters are cut down to those the shared clauses name, which drops the
            // invoice-only ones.
            var transferParameters = parameters.Where(p => common.Any(w => w.Contains(":" + p.Key))).ToDictionary(p => p.Key, p => p.Value);
            if (itemColor != null)
            {
                transferWhere.Add("col.Id = :color");
                transferParameters["color"] = itemColor.Id;
            }
            if (itemSize != null)
            {
                transferWhere.Add("sz.Id = :size");
                transferParameters["size"] = itemSize.Id;
            }
            if (branch != null)
            {
                transferWhere.Add("t.Branch.Id = :branch");
                transferParameters["branch"] = branch.Id;
            }
            // The inner joins to the transfer line and the transfer keep only movements made by
            // stock transfers; this query has no deleted-invoice clause.
            var transferRows = await Bind(Session.CreateQuery($"select {columns} from InvoiceItemMovementVO m join m.StockTransferItem sti "
                + "join sti.StockTransfer t join m.Item it left join it.ItemGroup g left join g.Parent gp left join it.Supplier sup "
                + "left join m.Unit un left join m.SecondaryUnit su left join m.Store st left join sti.ItemColor col left join sti.ItemSize sz "
                + $"where {string.Join(" and ", transferWhere)} order by m.MovementDate, t.Code, m.SequenceNo"), transferParameters)
                .ListAsync<object[]>();
            // Transfers have no project: its three columns stay empty.
            result.Add(transferRows.Select(r => r.Concat(new object[3]).ToArray()).ToList());
        }
        return result;
    }
    /// <summary>
    /// Per item over the period: the main-unit quantities in and out of the invoice movements and
    /// the lines' gross, discount, tax and total, limited to the kinds, types, properties,
    /// representatives and the report filters given.
    /// </summary>
    public async Task<IList<InvoiceItemMovementVO>> GetItemMovementSummary(DateTime from, DateTime to, List<Guid> itemIds, Guid? store,
        List<Guid> groupIds, Guid? itemClass, BranchVO branch, InvoiceVO.Kinds? kind, IList<InvoiceVO.InvoiceTypes> types,
        Guid? invoicePropertyId, IList<Guid> representativeIds)
    {
        // The invoice clauses are joined on after the Filters text with " and ". This is valid
        // because that text is never empty and extra always holds the deleted check.
        var (where, parameters) = Filters(from, to, itemIds, store, groupIds, itemClass, branch, null);
        var extra = new List<string> { "inv.IsDeleted = false" };
        if (kind != null)
        {
            extra.Add("inv.Kind = :kind");
            parameters["kind"] = kind.Value;
        }
        if (types?.Count > 0)
        {
            extra.Add("inv.Type in (:types)");
            // The types are bound as a list of enum values, which is why this query binds its own
            // parameters below instead of using Bind.
            parameters["types"] = types;
        }
        if (invoicePropertyId != null)
        {
            extra.Add("inv.InvoiceProperty.Id = :property");
            parameters["property"] = invoicePropertyId.Value;
        }
        if (representativeIds?.Count > 0)
        {
            extra.Add("inv.Representative.Id in (:representatives)");
            parameters["representatives"] = representativeIds.ToList();
        }
        var query = Session.CreateQuery("select i.Id, sum(m.MainQuantityIn), sum(m.MainQuantityOut), sum(ii.TotalGross), sum(ii.DiscountedMoney), "
            + $"sum(ii.TaxAmount), sum(ii.Total) from {nameof(InvoiceItemMovementVO)} m join m.InvoiceItem ii join ii.Invoice inv join m.Item i "
            + $"join m.Store s{where} and {string.Join(" and ", extra)} group by i.Id");
        // Guid lists and type lists are bound as lists, the type list copied with ToList; any
        // other value goes in as one parameter.
        foreach (var parameter in parameters)
        {
            if (parameter.Value is IEnumerable<Guid> list)
                query.SetParameterList(parameter.Key, list);
            else if (parameter.Value is IEnumerable<InvoiceVO.InvoiceTypes> typeList)
                query.SetParameterList(parameter.Key, typeList.ToList());
            else
                query.SetParameter(parameter.Key, parameter.Value);
        }
        var result = new List<InvoiceItemMovementVO>();
        foreach (var row in await query.ListAsync<object[]>())
        {
            var item = await Session.GetAsync<ItemVO>((Guid)row[0]);
            // The InvoiceItem built here only carries the summed amounts of the item's lines; it
            // is not a stored line.
            var movement = new InvoiceItemMovementVO
            {
                Item = item,
                Unit = item.Unit,
                MainQuantityIn = Convert.ToDecimal(row[1]),
                MainQuantityOut = Convert.ToDecimal(row[2]),
                InvoiceItem = new InvoiceItemVO
                {
                    TotalGross = Convert.ToDecimal(row[3]),
                    DiscountedMoney = Convert.ToDecimal(row[4]),
                    TaxAmount = Convert.ToDecimal(row[5]),
                    Total = Convert.ToDecimal(row[6]),
                },
            };
            // Example: in 40 and out 25 give a MainQuantityBalance of 15.
            movement.MainQuantityBalance = movement.MainQuantityIn - movement.MainQuantityOut;
            result.Add(movement);
        }
        // Sorting by item code happens in memory, after the items are loaded.
        return result.OrderBy(o => o.Item.Code).ToList();
    }

    /// <summary>
    /// The stock movements of the invoice lines of the kinds (undeleted invoices) dated in the
    /// period, limited to the items, store, groups, item class, branch and cost centre given.
    /// </summary>
    public async Task<IList<InvoiceItemMovementVO>> GetInvoiceMovements(DateTime from, DateTime to, IList<InvoiceVO.Kinds> kinds,
        IList<Guid> itemIds, Guid? store, IList<Guid> groupIds, Guid? itemClass, Guid? branchId, Guid? costCenterId)
    {
        // Requiring an InvoiceItem leaves out movements not made by an invoice line, such as stock
        // transfers; both date bounds are inclusive.
        var query = Session.Query<InvoiceItemMovementVO>().Where(o => o.MovementDate >= from && o.MovementDate <= to
            && o.InvoiceItem != null && !o.InvoiceItem.Invoice.IsDeleted && kinds.Contains(o.InvoiceItem.Invoice.Kind));
        if (itemIds?.Count > 0)
            query = query.Where(o => itemIds.Contains(o.Item.Id));
        if (store != null && store != Guid.Empty)
            query = query.Where(o => o.Store.Id == store.Value);
        if (groupIds?.Count > 0)
            query = query.Where(o => groupIds.Contains(o.Item.ItemGroup.Id));
        if (itemClass != null && itemClass != Guid.Empty)
            query = query.Where(o => o.Item.ItemClass.Id == itemClass.Value);
        if (branchId != null && branchId != Guid.Empty)
            query = query.Where(o => o.InvoiceItem.Invoice.Branch.Id == branchId.Value);
        // The cost centre matches either the line's own cost centre or the invoice's.
        if (costCenterId != null && costCenterId != Guid.Empty)
            query = query.Where(o => o.InvoiceItem.CostCenter.Id == costCenterId.Value || o.InvoiceItem.Invoice.CostCenter.Id == costCenterId.Value);
        // Rows of the same date keep the order of their invoice lines through SequenceNo.
        return await query.OrderBy(o => o.MovementDate).ThenBy(o => o.SequenceNo).ToListAsync();
    }

    /// <summary>
    /// The stock movements of the subscription lines (lines with a subscriber) of the period,
    /// matching the filters that are set; the code range compares invoice codes as numbers.
    /// </summary>
    public async Task<IList<InvoiceItemMovementVO>> GetSubscriptionMovements(DateTime from, DateTime to, string code, string bookNumber,
        Guid? itemId, int fromCode, int toCode, InvoiceVO.InvoiceTypes? type, Guid? colorId, Guid? sizeId, Guid? store,
        Guid? customerId, InvoiceVO.Kinds? kind, Guid? propertyId)
    {
        // Only movements whose line has a subscription record are taken, and only from undeleted
        // invoices.
        var query = Session.Query<InvoiceItemMovementVO>().Where(o => o.MovementDate >= from && o.MovementDate <= to
            && o.InvoiceItem.InvoiceItemSubscription != null && !o.InvoiceItem.Invoice.IsDeleted);
        if (!string.IsNullOrEmpty(code))
            query = query.Where(o => o.InvoiceItem.Invoice.Code == code);
        if (!string.IsNullOrEmpty(bookNumber))
            query = query.Where(o => o.InvoiceItem.Invoice.BookNumber == bookNumber);
        if (itemId != null && itemId != Guid.Empty)
            query = query.Where(o => o.Item.Id == itemId.Value);
        if (type != null)
            query = query.Where(o => o.InvoiceItem.Invoice.Type == type.Value);
        if (colorId != null && colorId != Guid.Empty)
            query = query.Where(o => o.InvoiceItem.ItemColor.Id == colorId.Value);
        if (sizeId != null && sizeId != Guid.Empty)
            query = query.Where(o => o.InvoiceItem.ItemSize.Id == sizeId.Value);
        if (store != null && store != Guid.Empty)
            query = query.Where(o => o.Store.Id == store.Value);
        // The customer matches either the line's subscriber or the invoice's customer or supplier.
        if (customerId != null && customerId != Guid.Empty)
            query = query.Where(o => o.InvoiceItem.InvoiceItemSubscription.Subscriber.Id == customerId.Value
                || o.InvoiceItem.Invoice.CustomerSupplier.Id == customerId.Value);
        if (kind != null)
            query = query.Where(o => o.InvoiceItem.Invoice.Kind == kind.Value);
        if (propertyId != null && propertyId != Guid.Empty)
            query = query.Where(o => o.InvoiceItem.Invoice.InvoiceProperty.Id == propertyId.Value);
        var list = await query.OrderBy(o => o.MovementDate).ToListAsync();
        // The code range works as in GetItemMovementBy: codes are parsed as numbers in memory,
        // codes that do not parse are dropped, and a bound of 0 or less is open.
        if (fromCode > 0 || toCode > 0)
            list = list.Where(o => long.TryParse(o.InvoiceItem.Invoice.Code, out long n) && (fromCode <= 0 || n >= fromCode)
                && (toCode <= 0 || n <= toCode)).ToList();
        return list;
    }
}
