using Data;
using Data.DAO.Commons;

namespace FDM.Commons;

public class CommonFDM : FDMBase
{
    /// <summary>The record of the grid row as stored now, or null when it was deleted.</summary>
    public Task<T> UpdateCurrentRowDataFromDatabase<T>(Guid id, string entityName) where T : AppBaseEntity =>
        new CommonDAO().Reload<T>(id);
}
