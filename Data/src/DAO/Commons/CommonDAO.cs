using System.Collections;
using Data.VO.Accounts;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Commons;

/// <summary>Look-ups shared by many screens (the FDM base and the pick-lists).</summary>
public class CommonDAO : RepositoryBase
{
    /// <summary>
    /// Id, English name, local name and Code (null where the type has none) of every row of the
    /// stored type of that class name, as object[] rows.
    /// </summary>
    public async Task<IList> getListBy(string modelName)
    {
        var metadata = Session.SessionFactory.GetAllClassMetadata().Values
            .FirstOrDefault(o => o.MappedClass?.Name == modelName)
            ?? throw new ArgumentException($"{modelName} is not a stored type");
        bool hasCode = metadata.PropertyNames.Contains("Code");
        var rows = await Session.CreateQuery($"select e.Id, e.EnglishName, e.LocalName{(hasCode ? ", e.Code" : "")} from {EntityName(metadata.MappedClass)} e")
            .ListAsync<object[]>();
        return rows.Select(o => hasCode ? o : [o[0], o[1], o[2], null]).ToList();
    }

    /// <summary>Every stored row of the type.</summary>
    public async Task<IList<T>> GetRows<T>() where T : AppBaseEntity
    {
        return await Session.CreateCriteria(typeof(T)).ListAsync<T>();
    }

    /// <summary>The row as stored now (the session's copy is dropped first), or null when it is gone.</summary>
    public async Task<T> Reload<T>(Guid id) where T : AppBaseEntity
    {
        var cached = await Session.GetAsync<T>(id);
        if (cached == null)
            return null;
        await Session.EvictAsync(cached);
        return await Session.GetAsync<T>(id);
    }

    /// <summary>The stores (or item groups) of the kind whose code starts with the given one, by code.</summary>
    public async Task<IList<StoreVO>> GetStores(StoreVO.Kinds kind, string code)
    {
        var query = Session.Query<StoreVO>().Where(o => o.Kind == kind);
        if (!string.IsNullOrEmpty(code))
            query = query.Where(o => o.Code.StartsWith(code));
        return await query.OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>The item one of whose units has this barcode.</summary>
    public async Task<ItemVO> GetItemByUnitBarCode(string barCode)
    {
        return await Session.Query<ItemUnitVO>()
            .Where(o => o.BarCode == barCode)
            .Select(o => o.Item)
            .FirstOrDefaultAsync();
    }

    /// <summary>The items whose barcodes carry their code, price or quantity (scale barcodes).</summary>
    public async Task<IList<ItemVO>> GetBarcodeFormatItems()
    {
        return await Session.Query<ItemVO>().Where(o => o.EnableBarcodeFormat).ToListAsync();
    }

    /// <summary>The units of the item, the main unit (smallest conversion rate) first.</summary>
    public async Task<IList<ItemUnitVO>> GetItemUnits(Guid itemId)
    {
        return await Session.Query<ItemUnitVO>()
            .Where(o => o.Item.Id == itemId)
            .OrderBy(o => o.ConversionRate)
            .Fetch(o => o.Unit)
            .ToListAsync();
    }

    public async Task<OrderPropertiesVO> GetOrderProperty(OrderVO.Kinds kind, OrderVO.OrderTypes orderType)
    {
        return await Session.Query<OrderPropertiesVO>()
            .Where(o => o.OrderKind == kind && o.OrderType == orderType)
            .OrderBy(o => o.IdNumber)
            .FirstOrDefaultAsync();
    }

    /// <summary>The stored order of the property with this code (not in the recycle bin).</summary>
    public async Task<OrderVO> GetOrderByCode(string code, Guid orderPropertyId)
    {
        return await Session.Query<OrderVO>()
            .Where(o => o.Code == code && o.OrderProperty.Id == orderPropertyId && !o.IsDeleted)
            .FirstOrDefaultAsync();
    }

    /// <summary>The first voucher property (by number) of the voucher kind.</summary>
    public async Task<VoucherPropertiesVO> GetVoucherPropertyDefault(VoucherVO.VoucherKinds kind)
    {
        return await Session.Query<VoucherPropertiesVO>()
            .Where(o => o.VoucherKind == kind)
            .OrderBy(o => o.Number)
            .FirstOrDefaultAsync();
    }

    /// <summary>The saved revisions of the record, newest first.</summary>
    public async Task<IList<RevisionVO>> GetRevisions(Guid entityId)
    {
        return await Session.Query<RevisionVO>().Where(o => o.EntityId == entityId)
            .OrderByDescending(o => o.RevisionDate).ToListAsync();
    }
}
