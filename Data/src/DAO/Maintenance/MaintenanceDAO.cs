using Data.DAO.RealEstate;
using Data.VO.Maintenance;
using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Maintenance;

/// <summary>The look-ups of the maintenance contracts, requests and jobs.</summary>
public class MaintenanceDAO : NumberedRepository
{
    /// <summary>The modules (kinds, models, parts, defects) whose code or name holds the text.</summary>
    public async Task<IList<MaintenanceModuleVO>> GetModules(string text)
    {
        var query = Session.Query<MaintenanceModuleVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>The stored code of a new module under the parent: the parent's code and the next sequence.</summary>
    public async Task<string> GetNextModuleCode(MaintenanceModuleVO parent)
    {
        var query = Session.Query<MaintenanceModuleVO>();
        if (parent == null)
            query = query.Where(o => o.Parent == null);
        else
        {
            Guid parentId = parent.Id;
            query = query.Where(o => o.Parent.Id == parentId);
        }
        var codes = await query.Select(o => o.Code).ToListAsync();
        string prefix = parent?.Code ?? "";
        long max = 0;
        foreach (var code in codes)
            if (code != null && code.StartsWith(prefix) && long.TryParse(code.Substring(prefix.Length), out long value) && value > max)
                max = value;
        return prefix + (max + 1);
    }

    public Task<bool> HasChildren(Guid moduleId) => Session.Query<MaintenanceModuleVO>().AnyAsync(o => o.Parent.Id == moduleId);

    /// <summary>True when a contract, request or job names the module.</summary>
    public async Task<bool> IsModuleUsed(Guid moduleId) =>
        await Session.Query<MaintenanceContractVO>().AnyAsync(o => o.MaintenanceElement.Id == moduleId || o.MaintenanceModel.Id == moduleId)
        || await Session.Query<MaintenanceRequestVO>().AnyAsync(o => o.MaintenanceElement.Id == moduleId || o.MaintenanceModel.Id == moduleId)
        || await Session.Query<MaintenanceJobVO>().AnyAsync(o => o.MaintenanceElement.Id == moduleId || o.MaintenanceModel.Id == moduleId);

    /// <summary>The orders linked to the contract.</summary>
    public async Task<IList<OrderVO>> GetContractOrders(Guid contractId) =>
        await Session.Query<MaintenanceContractOrderVO>()
            .Where(o => o.MaintenanceContract.Id == contractId && o.MaintenanceOrder != null)
            .Select(o => o.MaintenanceOrder).ToListAsync();

    /// <summary>The next code of an order of the property (its highest numeric code plus one).</summary>
    public Task<string> GetNextOrderCode(Guid orderPropertyId) =>
        GetNextCode<OrderVO>("Code", "e.OrderProperty.Id = :p", orderPropertyId);
}
