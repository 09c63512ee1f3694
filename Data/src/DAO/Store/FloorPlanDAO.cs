using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class FloorPlanDAO : RepositoryBase
{
    /// <summary>The floors (floor plan templates), by number.</summary>
    public async Task<List<TemplateVO>> GetFloors() =>
        await Session.Query<TemplateVO>().Where(t => t.Kind == TemplateVO.Kinds.FloorPlan).OrderBy(t => t.Number).ToListAsync();

    /// <summary>The tables, freshly read (other terminals change their status).</summary>
    public async Task<IList<FloorPlanVO>> GetTables()
    {
        var tables = await Session.Query<FloorPlanVO>().OrderBy(t => t.PointY).ThenBy(t => t.PointX).ToListAsync();
        foreach (var table in tables)
            await Session.RefreshAsync(table);
        return tables;
    }

    /// <summary>The cost centers the dine-in order properties list: each stands for a table.</summary>
    public async Task<IList<CostCenterVO>> GetTableCostCenters()
    {
        return await Session.Query<OrderPropertyCostCenterVO>()
            .Where(c => c.OrderProperty.OrderType == OrderVO.OrderTypes.DineIn && c.CostCenter != null)
            .Select(c => c.CostCenter)
            .Distinct()
            .ToListAsync();
    }

    /// <summary>The cost center of the table: the one it is linked to, else the one named like it.</summary>
    public async Task<CostCenterVO> GetCostCenterByFloorPlan(Guid floorPlanId)
    {
        var table = await GetBy<FloorPlanVO>(floorPlanId);
        if (table == null)
            return null;
        if (table.CostCenterId != Guid.Empty)
            return await GetBy<CostCenterVO>(table.CostCenterId);
        string localName = table.LocalName, englishName = table.EnglishName;
        return await Session.Query<CostCenterVO>()
            .Where(c => (localName != null && localName != "" && c.LocalName == localName)
                || (englishName != null && englishName != "" && c.EnglishName == englishName))
            .FirstOrDefaultAsync();
    }
}
