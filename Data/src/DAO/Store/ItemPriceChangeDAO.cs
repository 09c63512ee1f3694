using System.Collections;
using Data.VO;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class ItemPriceChangeDAO : RepositoryBase
{
    /// <summary>
    /// Rows of the price changes effective in the period (of the item when given): Id, Code,
    /// Number, EnglishName, LocalName, EffectDate, ChangedDate, Status, ItemsCount.
    /// </summary>
    public async Task<IList> GetItemPriceChangesByEffectDate(DateTime fromDate, DateTime toDate, ItemVO item)
    {
        string itemFilter = item == null ? ""
            : $" and exists (select d.Id from {nameof(ItemPriceChangeDetailVO)} d where d.ItemPriceChange = c and d.Item.Id = :item)";
        var query = Session.CreateQuery("select c.Id, c.Code, c.Number, c.EnglishName, c.LocalName, c.EffectDate, c.ChangedDate, c.Status, "
                + $"(select count(d2.Id) from {nameof(ItemPriceChangeDetailVO)} d2 where d2.ItemPriceChange = c) "
                + $"from {nameof(ItemPriceChangeVO)} c where c.EffectDate >= :from and c.EffectDate <= :to{itemFilter} order by c.EffectDate")
            .SetParameter("from", fromDate).SetParameter("to", toDate);
        if (item != null)
            query.SetParameter("item", item.Id);
        return await query.ListAsync();
    }

    /// <summary>Rows of the change's lines: Id, OldSalePrice, NewSalePrice, ItemSequence, item Code, EnglishName, LocalName.</summary>
    public async Task<IList> GetItemsPriceChangeDetailByEffectDate(Guid id) =>
        await Session.CreateQuery("select d.Id, d.OldSalePrice, d.NewSalePrice, d.ItemSequence, i.Code, i.EnglishName, i.LocalName "
                + $"from {nameof(ItemPriceChangeDetailVO)} d join d.Item i where d.ItemPriceChange.Id = :id order by d.ItemSequence")
            .SetParameter("id", id).ListAsync();

    /// <summary>
    /// Rows of the lines of the open changes whose time has come, grouped by change: change Id,
    /// EffectDate, ChangedDate, Status, line Id, OldSalePrice, NewSalePrice, line Status, item Id,
    /// item SalePrice.
    /// </summary>
    public async Task<IList> GetItemPriceTimeToChangeIt() =>
        await Session.CreateQuery("select c.Id, c.EffectDate, c.ChangedDate, c.Status, d.Id, d.OldSalePrice, d.NewSalePrice, d.Status, i.Id, i.SalePrice "
                + $"from {nameof(ItemPriceChangeDetailVO)} d join d.ItemPriceChange c join d.Item i "
                + "where c.EffectDate <= :now and c.Status <> :finished and d.Status <> :lineFinished order by c.Id, d.ItemSequence")
            .SetParameter("now", DateTime.Now)
            .SetParameter("finished", ItemPriceChangeVO.Statuses.Finished)
            .SetParameter("lineFinished", ItemPriceChangeDetailVO.Statuses.Finished)
            .ListAsync();

    public async Task<ItemPriceChangeVO> GetItemPriceChangeByID(Guid id) => await GetBy<ItemPriceChangeVO>(id);

    /// <summary>Saves the entity; the open lines of a saved price change are on the schedule the item price service applies.</summary>
    public override async Task<string> PersistAsync(EntityBase entity)
    {
        if (entity is ItemPriceChangeVO change)
            foreach (var line in change.ItemPriceChangeDetails.Where(o => o.Status == ItemPriceChangeDetailVO.Statuses.Open))
                line.Status = ItemPriceChangeDetailVO.Statuses.OnTheSchedule;
        return await base.PersistAsync(entity);
    }

    /// <summary>The highest numeric code of the changes, null when there is none.</summary>
    public async Task<string> GetLastItemPriceChangeCode()
    {
        var codes = await Session.Query<ItemPriceChangeVO>().Select(o => o.Code).ToListAsync();
        var numbers = codes.Select(c => long.TryParse(c, out long n) ? n : -1).Where(n => n >= 0).ToList();
        return numbers.Count == 0 ? null : numbers.Max().ToString();
    }

    public async Task<bool> isCodeExist(ItemPriceChangeVO itemPriceChange) =>
        await Session.Query<ItemPriceChangeVO>().AnyAsync(o => o.Code == itemPriceChange.Code && o.Id != itemPriceChange.Id);
}
