using System.Collections;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class ItemDAO : RepositoryBase
{
    public async Task<ItemVO> GetBy(Guid id) => await GetBy<ItemVO>(id);

    public async Task<IList<ItemVO>> GetBy(List<Guid> ids)
    {
        if (ids == null || ids.Count == 0)
            return new List<ItemVO>();
        return await Session.Query<ItemVO>().Where(o => ids.Contains(o.Id)).ToListAsync();
    }

    /// <summary>
    /// Rows of the items of the group (of every group with getAll) whose code or name contains the
    /// code text, limited to the property's item groups and the group service option when given:
    /// Id, Code, LocalName, EnglishName, CostPrice, AveragePrice, LastEntryPrice, SalePrice,
    /// SpecialPrice, PurchasePrice, WholesalePrice, WholesalePriceHalf, ExportPrice,
    /// CommissionPrice, ManufacturingPrice, group Id, group Code, group ServiceOption, Photo,
    /// group colour, TotalBalance, TaxKind.
    /// </summary>
    public async Task<IList> GetBy(Guid groupId, string code, bool getAll = false, ItemVO.Filters filter = ItemVO.Filters.None,
        IList<InvoiceItemGroupVO> invoiceItemGroups = null, IList<OrderItemGroupVO> orderItemGroups = null,
        StoreVO.ServiceOptions? serviceOption = null)
    {
        var where = new List<string>();
        var parameters = new Dictionary<string, object>();
        if (!getAll && groupId != Guid.Empty)
        {
            where.Add("g.Id = :group");
            parameters["group"] = groupId;
        }
        if (!string.IsNullOrEmpty(code))
        {
            where.Add("(i.Code like :code or i.LocalName like :code or i.EnglishName like :code)");
            parameters["code"] = $"%{code}%";
        }
        if (IsActiveFilter(filter))
            where.Add("i.InActive = false");
        if (filter == ItemVO.Filters.OnlyNormal)
            where.Add("(c.Id is null or c.IsManufacturing = false)");
        var groupIds = (invoiceItemGroups ?? []).Where(o => o.ItemGroup != null).Select(o => o.ItemGroup.Id)
            .Concat((orderItemGroups ?? []).Where(o => o.ItemGroup != null).Select(o => o.ItemGroup.Id)).Distinct().ToList();
        if (groupIds.Count > 0)
        {
            where.Add("g.Id in (:groups)");
            parameters["groups"] = groupIds;
        }
        if (serviceOption != null)
        {
            where.Add("g.ServiceOption = :service");
            parameters["service"] = serviceOption.Value;
        }
        var query = Session.CreateQuery("select i.Id, i.Code, i.LocalName, i.EnglishName, i.CostPrice, i.AveragePrice, i.LastEntryPrice, "
            + "i.SalePrice, i.SpecialPrice, i.PurchasePrice, i.WholesalePrice, i.WholesalePriceHalf, i.ExportPrice, i.CommissionPrice, "
            + "i.ManufacturingPrice, g.Id, g.Code, g.ServiceOption, i.Photo, g.ArgbColor, i.TotalBalance, i.TaxKind "
            + $"from {nameof(ItemVO)} i join i.ItemGroup g left join i.ItemClass c"
            + (where.Count > 0 ? " where " + string.Join(" and ", where) : "") + " order by i.ItemSequence, i.Code");
        foreach (var parameter in parameters)
        {
            if (parameter.Value is IEnumerable<Guid> list)
                query.SetParameterList(parameter.Key, list);
            else
                query.SetParameter(parameter.Key, parameter.Value);
        }
        return await query.ListAsync();
    }

    private static bool IsActiveFilter(ItemVO.Filters filter) => filter is ItemVO.Filters.Active or ItemVO.Filters.Activated
        or ItemVO.Filters.AvailableInSale or ItemVO.Filters.ForSale or ItemVO.Filters.Sale or ItemVO.Filters.Purchase
        or ItemVO.Filters.BasicData;

    /// <summary>The item of the code (an active one with an active filter).</summary>
    public async Task<ItemVO> GetItemByCode(string code, ItemVO.Filters filter = ItemVO.Filters.None)
    {
        var query = Session.Query<ItemVO>().Where(o => o.Code == code);
        if (IsActiveFilter(filter))
            query = query.Where(o => !o.InActive);
        return await query.FirstOrDefaultAsync();
    }

    /// <summary>The items of the codes, narrowed by an extra HQL condition on the item (alias i) when given.</summary>
    public async Task<IList<ItemVO>> GetItemsBy(List<string> codes, string clauseWhere = "")
    {
        if (codes == null || codes.Count == 0)
            return new List<ItemVO>();
        return await Session.CreateQuery($"from {nameof(ItemVO)} i where i.Code in (:codes)"
                + (string.IsNullOrWhiteSpace(clauseWhere) ? "" : $" and ({clauseWhere})"))
            .SetParameterList("codes", codes).ListAsync<ItemVO>();
    }

    public Task<IList<ItemVO>> GetItemsBy(List<Guid> ids) => GetBy(ids);

    public async Task<bool> isFirstItemInGroup(Guid groupId) =>
        !await Session.Query<ItemVO>().AnyAsync(o => o.ItemGroup.Id == groupId);

    /// <summary>The highest numeric Number of the group's items (the caller adds one).</summary>
    public async Task<string> GetLastNumberByGroup(Guid groupId) =>
        LastNumeric(await Session.Query<ItemVO>().Where(o => o.ItemGroup.Id == groupId).Select(o => o.Number).ToListAsync());

    /// <summary>The highest numeric Code of the group's items (the caller adds one).</summary>
    public async Task<string> GetLastItemNumberByGroup(StoreVO itemGroup) =>
        LastNumeric(await Session.Query<ItemVO>().Where(o => o.ItemGroup.Id == itemGroup.Id).Select(o => o.Code).ToListAsync());

    private static string LastNumeric(IList<string> values)
    {
        string last = null;
        decimal max = -1;
        foreach (var value in values)
            if (decimal.TryParse(value, out decimal number) && number > max)
            {
                max = number;
                last = value;
            }
        return last ?? values.LastOrDefault() ?? "0";
    }

    public async Task<bool> IsNameExist(ItemVO item) =>
        await Session.Query<ItemVO>().AnyAsync(o => o.Id != item.Id
            && (o.LocalName == item.LocalName || o.EnglishName == item.EnglishName));

    /// <summary>True when another item has the number.</summary>
    public async Task<bool> CheckNumber(Guid id, string number) =>
        !string.IsNullOrEmpty(number) && await Session.Query<ItemVO>().AnyAsync(o => o.Number == number && o.Id != id);

    /// <summary>True when another item has the code.</summary>
    public async Task<bool> checkCode(Guid id, string code) =>
        await Session.Query<ItemVO>().AnyAsync(o => o.Code == code && o.Id != id);

    public async Task<int> GetLastItemSequence() => await GetMaxNumber<ItemVO>("ItemSequence") + 1;

    /// <summary>True when an invoice line or a stock movement uses the item.</summary>
    public async Task<bool> ItemHasMovement(Guid itemId) =>
        await Session.Query<InvoiceItemMovementVO>().AnyAsync(o => o.Item.Id == itemId)
        || await Session.Query<InvoiceItemVO>().AnyAsync(o => o.Item.Id == itemId);

    /// <summary>The QR fields shared by all items (those of no item).</summary>
    public async Task<IList<ItemQRVO>> GetItemQR() =>
        await Session.Query<ItemQRVO>().Where(o => o.ItemParent == null).OrderBy(o => o.SequenceOrder).ToListAsync();

    public async Task<IList<ItemQRVO>> GetItemQRListBy(string itemCode) =>
        await Session.Query<ItemQRVO>().Where(o => o.ItemParent.Code == itemCode).OrderBy(o => o.SequenceOrder).ToListAsync();

    /// <summary>
    /// Sets each item's average price to the quantity-weighted purchase price of its incoming
    /// movements; returns how many items changed.
    /// </summary>
    public async Task<string> CalculateAveragePrice()
    {
        var rows = await Session.CreateQuery("select m.Item.Id, sum(m.MainQuantityIn * m.PurchasePrice), sum(m.MainQuantityIn) "
                + $"from {nameof(InvoiceItemMovementVO)} m where m.MainQuantityIn > 0 group by m.Item.Id")
            .ListAsync<object[]>();
        int count = 0;
        await InTransaction(async session =>
        {
            foreach (var row in rows)
            {
                decimal quantity = Convert.ToDecimal(row[2]);
                if (quantity == 0)
                    continue;
                decimal average = Math.Round(Convert.ToDecimal(row[1]) / quantity, AppBaseEntity.Fraction);
                count += await session.CreateQuery($"update {nameof(ItemVO)} set AveragePrice = :price where Id = :id")
                    .SetParameter("price", average).SetParameter("id", (Guid)row[0]).ExecuteUpdateAsync();
            }
        });
        return $"{count} records have been updated successfully.";
    }

    /// <summary>Writes the item card's total balance.</summary>
    public async Task ItemCardBalanceRecalculation(Guid itemId, decimal totalMainQuantityBalance)
    {
        await InTransaction(async session =>
            await session.CreateQuery($"update {nameof(ItemVO)} set TotalBalance = :balance where Id = :id")
                .SetParameter("balance", totalMainQuantityBalance).SetParameter("id", itemId).ExecuteUpdateAsync());
    }

    /// <summary>
    /// The item groups the current user may use: those of the invoice properties the user is
    /// listed on. Empty when the user is limited to none.
    /// </summary>
    public async Task<IList<Guid>> GetUserItemGroupIdList()
    {
        var user = AppBaseEntity.Instance?.UserCurrentStatic;
        if (user == null)
            return new List<Guid>();
        return await Session.CreateQuery($"select distinct g.ItemGroup.Id from {nameof(InvoicePropertiesVO)} p "
                + "join p.InvoiceItemGroups g join p.PropertyUsers u where u.UserProperty.Id = :user and g.ItemGroup is not null")
            .SetParameter("user", user.Id).ListAsync<Guid>();
    }

    /// <summary>
    /// Rows of the items of the groups (all when none) with a unit of the barcode when given:
    /// Id, Code, Number, LocalName, EnglishName, class LocalName, class EnglishName, TotalBalance,
    /// PurchasePrice, SalePrice, CostPrice, LastEntryPrice, AveragePrice, SpecialPrice,
    /// WholesalePrice, WholesalePriceHalf, CommissionPrice, SalePricePolicy, EnableBarcodeFormat,
    /// sale tax percentage, units count, group Code, LocalName, EnglishName, Type.
    /// </summary>
    public async Task<IList> GetItemListBy(IList<Guid> ids, string unitBarCode)
    {
        var groupIds = (ids ?? []).Where(o => o != Guid.Empty).ToList();
        var where = new List<string>();
        if (groupIds.Count > 0)
            where.Add("g.Id in (:groups)");
        if (!string.IsNullOrEmpty(unitBarCode))
            where.Add($"exists (select u.Id from {nameof(ItemUnitVO)} u where u.Item = i and u.BarCode = :barCode)");
        var query = Session.CreateQuery("select i.Id, i.Code, i.Number, i.LocalName, i.EnglishName, c.LocalName, c.EnglishName, "
            + "i.TotalBalance, i.PurchasePrice, i.SalePrice, i.CostPrice, i.LastEntryPrice, i.AveragePrice, i.SpecialPrice, "
            + "i.WholesalePrice, i.WholesalePriceHalf, i.CommissionPrice, i.SalePricePolicy, i.EnableBarcodeFormat, t.PercentageTax, "
            + $"(select count(u2.Id) from {nameof(ItemUnitVO)} u2 where u2.Item = i), g.Code, g.LocalName, g.EnglishName, g.Type "
            + $"from {nameof(ItemVO)} i join i.ItemGroup g left join i.ItemClass c left join i.SaleTax t"
            + (where.Count > 0 ? " where " + string.Join(" and ", where) : "") + " order by i.ItemSequence, i.Code");
        if (groupIds.Count > 0)
            query.SetParameterList("groups", groupIds);
        if (!string.IsNullOrEmpty(unitBarCode))
            query.SetParameter("barCode", unitBarCode);
        return await query.ListAsync();
    }
    /// <summary>The item of the sequence number; the first (or last) item when first (or last) is asked.</summary>
    public async Task<ItemVO> GetBySequence(int? sequence, bool last = false)
    {
        var query = Session.Query<ItemVO>();
        if (sequence != null)
            return await query.Where(o => o.ItemSequence == sequence.Value).FirstOrDefaultAsync();
        return last
            ? await query.OrderByDescending(o => o.ItemSequence).FirstOrDefaultAsync()
            : await query.OrderBy(o => o.ItemSequence).FirstOrDefaultAsync();
    }

    /// <summary>The raw material lines of the made items, limited to the item, raw item, groups, stage and store given.</summary>
    public async Task<IList<Data.VO.Store.Manufacturing.ItemRawVO>> GetItemRaws(Guid? itemId, Guid? rawItemId, IList<Guid> groupIds,
        Guid? stageId, Guid? storeId)
    {
        var query = Session.Query<Data.VO.Store.Manufacturing.ItemRawVO>();
        if (itemId != null)
            query = query.Where(o => o.ItemParent.Id == itemId.Value);
        if (rawItemId != null)
            query = query.Where(o => o.Item.Id == rawItemId.Value);
        if (groupIds?.Count > 0)
            query = query.Where(o => groupIds.Contains(o.ItemParent.ItemGroup.Id));
        if (stageId != null && stageId != Guid.Empty)
            query = query.Where(o => o.Stage.Id == stageId.Value);
        if (storeId != null && storeId != Guid.Empty)
            query = query.Where(o => o.Store.Id == storeId.Value);
        return await query.OrderBy(o => o.ItemParent.Code).ThenBy(o => o.RowSequance).ToListAsync();
    }

    /// <summary>Deletes a raw material line at once (the report screen waits for no task).</summary>
    public string DeleteItemRaw(Data.VO.Store.Manufacturing.ItemRawVO itemRaw)
    {
        using (var transaction = Session.BeginTransaction())
        {
            var stored = Session.Get<Data.VO.Store.Manufacturing.ItemRawVO>(itemRaw.Id);
            if (stored != null)
            {
                stored.ItemParent?.ItemRaws?.Remove(stored);
                Session.Delete(stored);
            }
            transaction.Commit();
        }
        return AppBaseEntity.RightToLeft ? "تم الحذف" : $"{itemRaw.Item?.Name} has been deleted";
    }

    /// <summary>The stored record of the type.</summary>
    public async Task<object> GetById(Type type, Guid id) => await Session.GetAsync(type, id);
    /// <summary>The item's cost price, read at once for the grid row being edited.</summary>
    public decimal GetCostPrice(Guid itemId) =>
        Session.Query<ItemVO>().Where(o => o.Id == itemId).Select(o => o.CostPrice).FirstOrDefault();

    /// <summary>The serial number record of the code, not one of the excluded ids; one still in stock first.</summary>
    public async Task<ItemSerialNumberVO> GetSerialNumber(string serialNumber, IList<Guid> excludedIds = null)
    {
        var query = Session.Query<ItemSerialNumberVO>().Where(o => o.SerialNumber == serialNumber);
        if (excludedIds?.Count > 0)
            query = query.Where(o => !excludedIds.Contains(o.Id));
        return (await query.ToListAsync()).OrderBy(o => o.InvoiceItemOut == null ? 0 : 1).FirstOrDefault();
    }
    /// <summary>The active items marked favourite, in sequence order.</summary>
    public async Task<IList<ItemVO>> GetFavoriteItems() =>
        await Session.Query<ItemVO>().Where(o => o.Favorite == ItemVO.Favorites.Favorite && !o.InActive)
            .OrderBy(o => o.ItemSequence).ToListAsync();
}
