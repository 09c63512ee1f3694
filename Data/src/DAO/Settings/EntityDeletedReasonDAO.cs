using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Settings;

public class EntityDeletedReasonDAO : RepositoryBase
{
    /// <summary>
    /// True when a deletion of the entity type (its class name, e.g. "InvoiceVO") asks for a
    /// reason: when active reasons are kept to choose from.
    /// </summary>
    public async Task<bool> IsEntityDeletedReason(string entityName)
    {
        return !string.IsNullOrEmpty(entityName) && await Session.Query<EntityDeletedReasonVO>().AnyAsync(o => o.IsActive);
    }

    public async Task<IList<EntityDeletedReasonVO>> GetReasons()
    {
        return await Session.Query<EntityDeletedReasonVO>().OrderBy(o => o.LocalName).ToListAsync();
    }
}
