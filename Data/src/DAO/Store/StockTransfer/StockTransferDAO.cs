/*
 * Reads and writes stock transfers, scoping every code lookup to one transfer property so the same
 * code can repeat across properties. It finds transfers by code, steps through them in numeric
 * code order, and searches by the filters that are set. It also saves, deletes and posts transfers
 * while keeping their InvoiceItemMovementVO rows in step. ReplaceMovements is the shared step: it
 * deletes the transfer's movement rows and, for a posted transfer, writes an out row at each
 * line's from-store and an in row at its to-store. GetItemBalance sums those rows. Codes are
 * digits kept as text, so ordering goes by length first and then by text.
 */
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using NHibernate.Linq;

namespace Data.DAO.Store.StockTransfer;

public class StockTransferDAO : RepositoryBase
{
    /// <summary>
    /// Base query for all the code lookups below, limited to the transfers of one property.
    /// </summary>
    private static IQueryable<StockTransferVO> OfProperty(Guid propertyId) =>
        Session.Query<StockTransferVO>().Where(o => o.StockTransferProperty.Id == propertyId);

    public Task<StockTransferVO> GetById(Guid id) => GetBy<StockTransferVO>(id);

    /// <summary>
    /// Matches the code exactly within the property and returns null when no transfer has it.
    /// </summary>
    public async Task<StockTransferVO> GetByCode(string code, Guid propertyId) =>
        await OfProperty(propertyId).Where(o => o.Code == code).FirstOrDefaultAsync();

    /// <summary>One more than the highest numeric code of the transfers of the property.</summary>
    public Task<string> GetNextCode(Guid propertyId) =>
        GetNextCode<StockTransferVO>("Code", "e.StockTransferProperty.Id = :p", propertyId);

    /// <summary>True when another transfer of the same property has the transfer's code.</summary>
    public async Task<bool> IsCodeExist(StockTransferVO transfer)
    {
        // The id, property and code are copied into locals so the query captures plain values
        // rather than reading through the transfer object.
        Guid id = transfer.Id, propertyId = transfer.StockTransferProperty.Id;
        string code = transfer.Code;
        // Leaving out the transfer's own Id lets an edited transfer keep its code without counting
        // as a duplicate of itself.
        return await OfProperty(propertyId).AnyAsync(o => o.Code == code && o.Id != id);
    }

    // Codes are numbers kept as text: ordering by length, then text, is numeric order.
    public async Task<StockTransferVO> GetFirst(Guid propertyId) =>
        await OfProperty(propertyId).OrderBy(o => o.Code.Length).ThenBy(o => o.Code).FirstOrDefaultAsync();

    /// <summary>
    /// The reverse of GetFirst: the longest code, then the highest text among codes of that length;
    /// null when the property has no transfers.
    /// </summary>
    public async Task<StockTransferVO> GetLast(Guid propertyId) =>
        await OfProperty(propertyId).OrderByDescending(o => o.Code.Length).ThenByDescending(o => o.Code).FirstOrDefaultAsync();

    /// <summary>
    /// Finds the smallest code above the given one in length-then-text order, which matches numeric
    /// order only when codes are plain digits without leading zeros. For "9", the codes "10" and
    /// "12" are longer and qualify, and "10" comes first. A null code counts as empty, so every
    /// non-empty code is longer and the first transfer is returned. The result is null past the
    /// last code.
    /// </summary>
    public async Task<StockTransferVO> GetNext(Guid propertyId, string code)
    {
        code ??= "";
        int length = code.Length;
        return await OfProperty(propertyId)
            .Where(o => o.Code.Length > length || (o.Code.Length == length && o.Code.CompareTo(code) > 0))
            .OrderBy(o => o.Code.Length).ThenBy(o => o.Code).FirstOrDefaultAsync();
    }

    /// <summary>
    /// Mirror of GetNext: the largest code below the given one. For "10", "9" is shorter and
    /// qualifies, and among the one-character codes "9" sorts highest. A null or empty code has
    /// nothing shorter, so the result is null.
    /// </summary>
    public async Task<StockTransferVO> GetPrevious(Guid propertyId, string code)
    {
        code ??= "";
        int length = code.Length;
        return await OfProperty(propertyId)
            .Where(o => o.Code.Length < length || (o.Code.Length == length && o.Code.CompareTo(code) < 0))
            .OrderByDescending(o => o.Code.Length).ThenByDescending(o => o.Code).FirstOrDefaultAsync();
    }

    /// <summary>The transfers matching the filters that are set, newest first.</summary>
    public async Task<IList<StockTransferVO>> GetBySearch(DateTime from, DateTime to, string document, string bookNumber,
        int fromCode, int toCode, Guid? branchId, Guid? currencyId, string note, IList<Guid> userIds, bool? isPosted,
        Guid? storeFromId, Guid? storeToId, Guid? propertyId)
    {
        // Only the date parts are used, and the end is the start of the day after to and is
        // excluded, so every time on the to day is included.
        DateTime start = from.Date, end = to.Date.AddDays(1);
        var query = Session.Query<StockTransferVO>().Where(o => o.TransferDate >= start && o.TransferDate < end);
        // Text filters are substring matches and are skipped when empty or null; document, book
        // number and note work the same way.
        if (!string.IsNullOrEmpty(document))
            query = query.Where(o => o.Document.Contains(document));
        if (!string.IsNullOrEmpty(bookNumber))
            query = query.Where(o => o.BookNumber.Contains(bookNumber));
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        // Null and Guid.Empty both mean no filter, here and for currency, the two stores and the
        // property.
        if (branchId is Guid branch && branch != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branch);
        if (currencyId is Guid currency && currency != Guid.Empty)
            query = query.Where(o => o.Currency.Id == currency);
        // A null or empty user list applies no filter; otherwise the transfer must have been last
        // edited by one of the listed users.
        if (userIds?.Count > 0)
        {
            var users = userIds.ToList();
            query = query.Where(o => users.Contains(o.UserEdited.Id));
        }
        // A null isPosted returns posted and unposted transfers alike.
        if (isPosted is bool posted)
            query = query.Where(o => o.IsPost == posted);
        // Matches either the transfer's own from-store or any line's from-store, because lines
        // carry their own stores; the to-store filter below works the same way.
        if (storeFromId is Guid storeFrom && storeFrom != Guid.Empty)
            query = query.Where(o => o.StoreFrom.Id == storeFrom || o.TransferItems.Any(i => i.StoreFrom.Id == storeFrom));
        if (storeToId is Guid storeTo && storeTo != Guid.Empty)
            query = query.Where(o => o.StoreTo.Id == storeTo || o.TransferItems.Any(i => i.StoreTo.Id == storeTo));
        if (propertyId is Guid property && property != Guid.Empty)
            query = query.Where(o => o.StockTransferProperty.Id == property);
        // The code range is applied in memory after loading, because codes are text. Zero means an
        // open bound. Whenever a bound is set, codes that do not parse as an int are dropped: with
        // fromCode 5 and toCode 0, "5" and "12" stay, while "3" and "A1" go.
        var list = await query.OrderByDescending(o => o.TransferDate).ToListAsync();
        if (fromCode == 0 && toCode == 0)
            return list;
        return list.Where(o => int.TryParse(o.Code, out int number) && (fromCode == 0 || number >= fromCode)
            && (toCode == 0 || number <= toCode)).ToList();
    }

    /// <summary>Saves the transfer and puts it on stock as it now stands, in one transaction.</summary>
    public async Task<string> PersistWithMovements(StockTransferVO transfer)
    {
        // Whatever PersistAsync returns is handed back to the caller unchanged.
        string message = null;
        await InTransaction(async session =>
        {
            message = await PersistAsync(transfer);
            // The flush writes the transfer and its lines before the movement rows that refer to
            // them are built.
            await session.FlushAsync();
            ReplaceMovements(transfer);
        });
        return message;
    }

    /// <summary>Deletes the transfer with its stock movements.</summary>
    public async Task<string> DeleteWithMovements(StockTransferVO transfer)
    {
        string message = null;
        await InTransaction(async session =>
        {
            // Movements are removed and flushed first, so no movement row still refers to a line
            // when the transfer itself is deleted.
            RemoveMovements(transfer.Id);
            await session.FlushAsync();
            message = await DeleteAsync(transfer);
        });
        return message;
    }

    /// <summary>Marks the stored transfer posted or not and puts it on stock, or takes it off, accordingly.</summary>
    public void SetPosted(StockTransferVO transfer, bool posted)
    {
        var session = Session;
        using var transaction = session.BeginTransaction();
        try
        {
            // A bulk HQL update that changes only IsPost and leaves the session's copy of the
            // transfer as it was.
            session.CreateQuery($"update {EntityName(typeof(StockTransferVO))} set IsPost = :posted where Id = :id")
                .SetParameter("posted", posted)
                .SetParameter("id", transfer.Id)
                .ExecuteUpdate();
            // The in-memory flag is set by hand so that ReplaceMovements, which reads
            // transfer.IsPost, builds or drops the movements to match.
            transfer.IsPost = posted;
            ReplaceMovements(transfer);
            transaction.Commit();
        }
        catch
        {
            // Rolls back only if the transaction is still active, then rethrows the original
            // exception with its stack.
            if (transaction.IsActive)
                transaction.Rollback();
            throw;
        }
    }

    private void RemoveMovements(Guid transferId)
    {
        // Loads every movement of every line of the transfer and deletes each through the session.
        // The flush sends the deletes before any new rows are saved.
        var old = Session.Query<InvoiceItemMovementVO>().Where(m => m.StockTransferItem.StockTransfer.Id == transferId).ToList();
        foreach (var movement in old)
            Session.Delete(movement);
        Session.Flush();
    }

    /// <summary>
    /// Replaces the stock movements of the transfer's lines: a posted transfer takes each line's
    /// quantity (in the item's main unit) out of its from-store and into its to-store; an unposted
    /// one has none. Runs in the open transaction.
    /// </summary>
    private void ReplaceMovements(StockTransferVO transfer)
    {
        // Removing first makes repeated calls produce one set of movements. An unposted transfer
        // ends with none, which is how unposting takes the stock off.
        RemoveMovements(transfer.Id);
        if (!transfer.IsPost)
            return;
        int sequence = 0;
        // A line is skipped if it has no item, has not been saved (empty Id), or lacks either
        // store.
        foreach (var line in transfer.TransferItems.Where(o => o.Item != null && o.Id != Guid.Empty && o.StoreFrom != null && o.StoreTo != null))
        {
            // Example: 3 boxes at rate 12 give main 36. The from-store row has MainQuantityOut 36
            // and balance -36; the to-store row has MainQuantityIn 36 and balance +36. A line
            // price of 60 per box gives a PurchasePrice of 5 per main unit, and the rate is always
            // positive.
            decimal rate = GetConversionRate(line.Item.Id, line.Unit?.Id);
            decimal main = line.Quantity * rate;
            // The out row comes first, so for each line it gets the lower SequenceNo: 1 and 2 for
            // the first line, 3 and 4 for the next.
            foreach (bool into in new[] { false, true })
            {
                Session.Save(new InvoiceItemMovementVO
                {
                    StockTransferItem = line,
                    Item = line.Item,
                    Store = into ? line.StoreTo : line.StoreFrom,
                    Unit = line.Item.Unit ?? line.Unit,
                    SecondaryUnit = line.Unit,
                    ItemColor = line.ItemColor,
                    ConversionRate = rate,
                    MainQuantityIn = into ? main : 0,
                    MainQuantityOut = into ? 0 : main,
                    SecondaryQuantityIn = into ? line.Quantity : 0,
                    SecondaryQuantityOut = into ? 0 : line.Quantity,
                    MainQuantityBalance = into ? main : -main,
                    MovementDate = transfer.TransferDate,
                    MovementProperty = transfer.StockTransferProperty?.Name,
                    PurchasePrice = line.ItemPrice / rate,
                    SalePrice = line.Item.SalePrice,
                    SequenceNo = ++sequence,
                });
            }
        }
        Session.Flush();
    }

    /// <summary>Holds the stored transfer for the user (null releases it).</summary>
    public async Task SetHolding(StockTransferVO transfer, UserVO user)
    {
        // A bulk update sets or clears the hold columns. A null user clears both IsOnHold and
        // UserHolding.
        await InTransaction(async session =>
        {
            string entity = EntityName(typeof(StockTransferVO));
            var query = user == null
                ? session.CreateQuery($"update {entity} set IsOnHold = false, UserHolding = null where Id = :id")
                : session.CreateQuery($"update {entity} set IsOnHold = true, UserHolding = :user where Id = :id").SetEntity("user", user);
            await query.SetParameter("id", transfer.Id).ExecuteUpdateAsync();
        });
        // The in-memory object changes only after the update has run, so a failure leaves it as it
        // was.
        transfer.IsOnHold = user != null;
        transfer.UserHolding = user;
    }

    /// <summary>How many of the item's main unit one of the unit holds (1 when the item does not list the unit).</summary>
    public decimal GetConversionRate(Guid itemId, Guid? unitId)
    {
        // No unit means the quantity is already in the main unit.
        if (unitId == null)
            return 1;
        // FirstOrDefault on a decimal gives 0 when the item does not list the unit, and the next
        // line turns 0 or a negative rate into 1.
        var rate = Session.Query<ItemUnitVO>().Where(u => u.Item.Id == itemId && u.Unit.Id == unitId)
            .Select(u => u.ConversionRate).FirstOrDefault();
        return rate > 0 ? rate : 1;
    }

    /// <summary>The balance of the item in the store in its main unit, leaving out the movements of the given transfer.</summary>
    public async Task<decimal> GetItemBalance(Guid itemId, Guid storeId, Guid exceptTransferId)
    {
        // The sums are cast to decimal? so that a store with no movements gives null, and then 0,
        // instead of failing. Example: in 50 and out 20 give 30. If the given transfer moved 10
        // out of this store, its own sum is -10 and the result is 40: the balance as if that
        // transfer had not touched the store.
        var movements = Session.Query<InvoiceItemMovementVO>().Where(m => m.Item.Id == itemId && m.Store.Id == storeId);
        decimal all = await movements.SumAsync(m => (decimal?)(m.MainQuantityIn - m.MainQuantityOut)) ?? 0;
        // Guid.Empty excludes nothing and returns the full balance.
        if (exceptTransferId == Guid.Empty)
            return all;
        decimal own = await movements.Where(m => m.StockTransferItem.StockTransfer.Id == exceptTransferId)
            .SumAsync(m => (decimal?)(m.MainQuantityIn - m.MainQuantityOut)) ?? 0;
        return all - own;
    }
}
