using System.Collections;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class ItemAttributeDAO : RepositoryBase
{
    public async Task<IList<ItemAttributeVO>> GetBy(ItemAttributeVO.Kinds kind) =>
        await Session.Query<ItemAttributeVO>().Where(o => o.Kind == kind).OrderBy(o => o.Code).ToListAsync();

    /// <summary>The code a new attribute of the kind gets: the highest code of the kind plus one.</summary>
    public async Task<int> GetLastCode(ItemAttributeVO.Kinds kind) =>
        await GetMaxNumber<ItemAttributeVO>("Code", "e.Kind = :p", kind) + 1;

    /// <summary>The attribute of the kind with the lowest code (the default unit or class of a new item).</summary>
    public async Task<ItemAttributeVO> getFirstUnit(ItemAttributeVO.Kinds kind) =>
        await Session.Query<ItemAttributeVO>().Where(o => o.Kind == kind).OrderBy(o => o.Code).FirstOrDefaultAsync();

    public async Task<bool> isCodeExist(ItemAttributeVO item) =>
        await Session.Query<ItemAttributeVO>().AnyAsync(o => o.Kind == item.Kind && o.Code == item.Code && o.Id != item.Id);

    public async Task<bool> isNameExist(ItemAttributeVO item) =>
        await Session.Query<ItemAttributeVO>().AnyAsync(o => o.Kind == item.Kind && o.Id != item.Id
            && (o.LocalName == item.LocalName || (item.EnglishName != null && item.EnglishName != "" && o.EnglishName == item.EnglishName)));

    /// <summary>True when an invoice line or a stock movement uses the unit for the item.</summary>
    public async Task<bool> HasUnitTransactions_ForItem(ItemUnitVO itemUnit)
    {
        if (itemUnit?.Item == null || itemUnit.Unit == null || itemUnit.Item.Id == Guid.Empty)
            return false;
        Guid itemId = itemUnit.Item.Id, unitId = itemUnit.Unit.Id;
        return await Session.Query<InvoiceItemVO>().AnyAsync(o => o.Item.Id == itemId && o.Unit.Id == unitId)
            || await Session.Query<InvoiceItemMovementVO>().AnyAsync(o => o.Item.Id == itemId
                && (o.Unit.Id == unitId || o.SecondaryUnit.Id == unitId));
    }

    /// <summary>Rows of the units: Id, Code, Kind, LocalName, EnglishName.</summary>
    public async Task<IList> GetUnitAll() =>
        await Session.CreateQuery($"select u.Id, u.Code, u.Kind, u.LocalName, u.EnglishName from {nameof(ItemAttributeVO)} u where u.Kind = :kind order by u.Code")
            .SetParameter("kind", ItemAttributeVO.Kinds.Unit)
            .ListAsync();
    /// <summary>True when an item unit or an invoice line uses the unit.</summary>
    public async Task<bool> IsUnitUsed(Guid unitId) =>
        await Session.Query<ItemUnitVO>().AnyAsync(o => o.Unit.Id == unitId)
        || await Session.Query<InvoiceItemVO>().AnyAsync(o => o.Unit.Id == unitId);
    /// <summary>The units, read at once for a grid editor.</summary>
    public IList<ItemAttributeVO> GetUnits() =>
        Session.Query<ItemAttributeVO>().Where(o => o.Kind == ItemAttributeVO.Kinds.Unit).OrderBy(o => o.Code).ToList();
}
