/*
 * Reads manufacturing properties, one by id or all sorted by code, and checks whether any
 * manufacturing invoice refers to a given property, so callers can tell whether it is in use.
 */
using Data.VO.Store.Manufacturing;
using NHibernate.Linq;

namespace Data.DAO.Store.Manufacturing;

public class ManufacturingPropertyDAO : RepositoryBase
{
    public async Task<ManufacturingPropertyVO> GetManufacturingPropertyBy(Guid propertyId) =>
        await GetBy<ManufacturingPropertyVO>(propertyId);

    public async Task<IList<ManufacturingPropertyVO>> GetProperties() =>
        await Session.Query<ManufacturingPropertyVO>().OrderBy(o => o.Code).ToListAsync();

    /// <summary>True when a manufacturing invoice was made with the property.</summary>
    public async Task<bool> IsUsed(Guid propertyId) =>
        await Session.Query<ManufacturingInvoiceVO>().AnyAsync(o => o.ManufacturingProperty.Id == propertyId);
}
