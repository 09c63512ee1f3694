using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using Data.VO.UserAccess;
using NHibernate.Linq;

namespace Data.DAO.Store.StockTransfer;

public class StockTransferDAO : RepositoryBase
{
    /// <summary>Store rows that are item groups, classifications or shelves rather than stores.</summary>
    private static readonly StoreVO.Kinds[] GroupKinds =
    [
        StoreVO.Kinds.ItemGroup, StoreVO.Kinds.Item, StoreVO.Kinds.Group, StoreVO.Kinds.MainGroup,
        StoreVO.Kinds.StoreGroup, StoreVO.Kinds.Classification, StoreVO.Kinds.Shelf,
    ];

    public static bool IsGroupKind(StoreVO.Kinds kind) => GroupKinds.Contains(kind);

    private static IQueryable<StockTransferVO> OfProperty(Guid propertyId) =>
        Session.Query<StockTransferVO>().Where(o => o.StockTransferProperty.Id == propertyId);

    public Task<StockTransferVO> GetById(Guid id) => GetBy<StockTransferVO>(id);

    public async Task<StockTransferVO> GetByCode(string code, Guid propertyId) =>
        await OfProperty(propertyId).Where(o => o.Code == code).FirstOrDefaultAsync();

    /// <summary>One more than the highest numeric code of the transfers of the property.</summary>
    public Task<string> GetNextCode(Guid propertyId) =>
        GetNextCode<StockTransferVO>("Code", "e.StockTransferProperty.Id = :p", propertyId);

    /// <summary>True when another transfer of the same property has the transfer's code.</summary>
    public async Task<bool> IsCodeExist(StockTransferVO transfer)
    {
        Guid id = transfer.Id, propertyId = transfer.StockTransferProperty.Id;
        string code = transfer.Code;
        return await OfProperty(propertyId).AnyAsync(o => o.Code == code && o.Id != id);
    }

    // Codes are numbers kept as text: ordering by length, then text, is numeric order.
    public async Task<StockTransferVO> GetFirst(Guid propertyId) =>
        await OfProperty(propertyId).OrderBy(o => o.Code.Length).ThenBy(o => o.Code).FirstOrDefaultAsync();

    public async Task<StockTransferVO> GetLast(Guid propertyId) =>
        await OfProperty(propertyId).OrderByDescending(o => o.Code.Length).ThenByDescending(o => o.Code).FirstOrDefaultAsync();

    public async Task<StockTransferVO> GetNext(Guid propertyId, string code)
    {
        code ??= "";
        int length = code.Length;
        return await OfProperty(propertyId)
            .Where(o => o.Code.Length > length || (o.Code.Length == length && o.Code.CompareTo(code) > 0))
            .OrderBy(o => o.Code.Length).ThenBy(o => o.Code).FirstOrDefaultAsync();
    }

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
        DateTime start = from.Date, end = to.Date.AddDays(1);
        var query = Session.Query<StockTransferVO>().Where(o => o.TransferDate >= start && o.TransferDate < end);
        if (!string.IsNullOrEmpty(document))
            query = query.Where(o => o.Document.Contains(document));
        if (!string.IsNullOrEmpty(bookNumber))
            query = query.Where(o => o.BookNumber.Contains(bookNumber));
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        if (branchId is Guid branch && branch != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branch);
        if (currencyId is Guid currency && currency != Guid.Empty)
            query = query.Where(o => o.Currency.Id == currency);
        if (userIds?.Count > 0)
        {
            var users = userIds.ToList();
            query = query.Where(o => users.Contains(o.UserEdited.Id));
        }
        if (isPosted is bool posted)
            query = query.Where(o => o.IsPost == posted);
        if (storeFromId is Guid storeFrom && storeFrom != Guid.Empty)
            query = query.Where(o => o.StoreFrom.Id == storeFrom || o.TransferItems.Any(i => i.StoreFrom.Id == storeFrom));
        if (storeToId is Guid storeTo && storeTo != Guid.Empty)
            query = query.Where(o => o.StoreTo.Id == storeTo || o.TransferItems.Any(i => i.StoreTo.Id == storeTo));
        if (propertyId is Guid property && property != Guid.Empty)
            query = query.Where(o => o.StockTransferProperty.Id == property);
        var list = await query.OrderByDescending(o => o.TransferDate).ToListAsync();
        if (fromCode == 0 && toCode == 0)
            return list;
        return list.Where(o => int.TryParse(o.Code, out int number) && (fromCode == 0 || number >= fromCode)
            && (toCode == 0 || number <= toCode)).ToList();
    }

    /// <summary>Marks the stored transfer posted or not (its lines then count, or stop counting, in the store balances).</summary>
    public void SetPosted(StockTransferVO transfer, bool posted)
    {
        var session = Session;
        using var transaction = session.BeginTransaction();
        session.CreateQuery($"update {EntityName(typeof(StockTransferVO))} set IsPost = :posted where Id = :id")
            .SetParameter("posted", posted)
            .SetParameter("id", transfer.Id)
            .ExecuteUpdate();
        transaction.Commit();
        transfer.IsPost = posted;
    }

    /// <summary>Holds the stored transfer for the user (null releases it).</summary>
    public async Task SetHolding(StockTransferVO transfer, UserVO user)
    {
        await InTransaction(async session =>
        {
            string entity = EntityName(typeof(StockTransferVO));
            var query = user == null
                ? session.CreateQuery($"update {entity} set IsOnHold = false, UserHolding = null where Id = :id")
                : session.CreateQuery($"update {entity} set IsOnHold = true, UserHolding = :user where Id = :id").SetEntity("user", user);
            await query.SetParameter("id", transfer.Id).ExecuteUpdateAsync();
        });
        transfer.IsOnHold = user != null;
        transfer.UserHolding = user;
    }

    /// <summary>How many of the item's main unit one of the unit holds (1 when the item does not list the unit).</summary>
    public async Task<decimal> GetConversionRate(Guid itemId, Guid? unitId)
    {
        if (unitId == null)
            return 1;
        var rate = await Session.Query<ItemUnitVO>().Where(u => u.Item.Id == itemId && u.Unit.Id == unitId)
            .Select(u => u.ConversionRate).FirstOrDefaultAsync();
        return rate > 0 ? rate : 1;
    }

    /// <summary>
    /// The balance of the item in the store in its main unit: the invoice movements of the store plus
    /// the posted transfer lines into it less those out of it (the given transfer left out).
    /// </summary>
    public async Task<decimal> GetItemBalance(Guid itemId, Guid storeId, Guid exceptTransferId)
    {
        var movements = await Session.Query<InvoiceItemMovementVO>()
            .Where(m => m.Item.Id == itemId && m.Store.Id == storeId && m.StockTransferItem == null)
            .SumAsync(m => (decimal?)(m.MainQuantityIn - m.MainQuantityOut)) ?? 0;
        var lines = await Session.Query<StockTransferItemVO>()
            .Where(i => i.Item.Id == itemId && i.StockTransfer.IsPost && i.StockTransfer.Id != exceptTransferId
                && (i.StoreFrom.Id == storeId || i.StoreTo.Id == storeId))
            .Select(i => new { FromId = (Guid?)i.StoreFrom.Id, UnitId = (Guid?)i.Unit.Id, i.Quantity })
            .ToListAsync();
        decimal balance = movements;
        var rates = new Dictionary<Guid, decimal>();
        foreach (var line in lines)
        {
            Guid unitKey = line.UnitId ?? Guid.Empty;
            if (!rates.TryGetValue(unitKey, out decimal rate))
                rates[unitKey] = rate = await GetConversionRate(itemId, line.UnitId);
            decimal quantity = line.Quantity * rate;
            balance += line.FromId == storeId ? -quantity : quantity;
        }
        return balance;
    }

    /// <summary>The stores (not item groups) of the branch when given, by code.</summary>
    public async Task<IList<StoreVO>> GetStores(Guid? branchId = null)
    {
        var groupKinds = GroupKinds;
        var query = Session.Query<StoreVO>().Where(s => !groupKinds.Contains(s.Kind));
        if (branchId is Guid branch && branch != Guid.Empty)
            query = query.Where(s => s.Branch.Id == branch || s.Branch == null);
        return await query.OrderBy(s => s.Code).ToListAsync();
    }

    /// <summary>The item groups (store rows of the group kinds), by code.</summary>
    public async Task<IList<StoreVO>> GetItemGroups()
    {
        var groupKinds = GroupKinds;
        return await Session.Query<StoreVO>()
            .Where(s => groupKinds.Contains(s.Kind) && s.Kind != StoreVO.Kinds.Shelf && s.Kind != StoreVO.Kinds.Classification)
            .OrderBy(s => s.Code).ToListAsync();
    }
}
