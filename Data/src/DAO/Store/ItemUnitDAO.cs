using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class ItemUnitDAO : RepositoryBase
{
    /// <summary>The units of the item, largest conversion rate first.</summary>
    public async Task<IList<ItemUnitVO>> GetBy(Guid itemId) =>
        await Session.Query<ItemUnitVO>().Where(o => o.Item.Id == itemId)
            .OrderByDescending(o => o.ConversionRate).ToListAsync();

    /// <summary>The item one of whose units has the barcode.</summary>
    public async Task<ItemVO> GetByItemUnitBarCode(string barCode) =>
        await Session.Query<ItemUnitVO>().Where(o => o.BarCode == barCode).Select(o => o.Item).FirstOrDefaultAsync();

    public async Task<IList<ItemUnitVO>> GetItemUnitsBy(List<string> barCodes)
    {
        if (barCodes == null || barCodes.Count == 0)
            return new List<ItemUnitVO>();
        return await Session.Query<ItemUnitVO>().Where(o => barCodes.Contains(o.BarCode)).ToListAsync();
    }

    /// <summary>The item's unit of conversion rate 1, else its own unit.</summary>
    public async Task<ItemAttributeVO> GetMainUnit(ItemVO item)
    {
        if (item == null)
            return null;
        return await Session.Query<ItemUnitVO>().Where(o => o.Item.Id == item.Id && o.ConversionRate == 1)
            .Select(o => o.Unit).FirstOrDefaultAsync() ?? item.Unit;
    }

    /// <summary>The first barcode to try for a new unit: the item's code followed by the unit's place.</summary>
    public async Task<string> GetNextBarCode(ItemUnitVO itemUnit, int count)
    {
        string code = itemUnit.Item?.Code;
        if (string.IsNullOrEmpty(code) && itemUnit.Item != null && itemUnit.Item.Id != Guid.Empty)
            code = await Session.Query<ItemVO>().Where(o => o.Id == itemUnit.Item.Id).Select(o => o.Code).FirstOrDefaultAsync();
        return $"{code}{count}";
    }

    /// <summary>The units of the items; with distinctUnits one row per unit.</summary>
    public async Task<IList<ItemUnitVO>> GetUnits(List<Guid> itemIds, bool distinctUnits)
    {
        if (itemIds == null || itemIds.Count == 0)
            return new List<ItemUnitVO>();
        var units = await Session.Query<ItemUnitVO>().Fetch(o => o.Unit)
            .Where(o => itemIds.Contains(o.Item.Id)).ToListAsync();
        return distinctUnits
            ? units.Where(o => o.Unit != null).GroupBy(o => o.Unit.Id).Select(g => g.First()).ToList()
            : units;
    }

    /// <summary>
    /// True when another unit (not id) or a linked barcode uses the barcode; with an item id, only
    /// those of the other items count.
    /// </summary>
    public async Task<bool> IsBarCodeExist(string barCode, Guid id, Guid itemId = default)
    {
        if (string.IsNullOrEmpty(barCode))
            return false;
        return await Session.Query<ItemUnitVO>().AnyAsync(o => o.BarCode == barCode && o.Id != id
                && (itemId == Guid.Empty || o.Item.Id != itemId))
            || await Session.Query<LinkedBarcodeVO>().AnyAsync(o => o.BarCode == barCode && o.Id != id
                && (itemId == Guid.Empty || o.Item == null || o.Item.Id != itemId));
    }

    public async Task<bool> isCodeExist(ItemUnitVO itemUnit) =>
        await Session.Query<ItemUnitVO>().AnyAsync(o => o.BarCode == itemUnit.BarCode && o.Id != itemUnit.Id);
}
