/*
 * Gives maintenance stages their duplicate checks, numbering, default stage and text search,
 * mostly by forwarding to the generic NumberedRepository methods with the stage type.
 */
using Data.DAO.RealEstate;
using Data.VO.Maintenance;
using NHibernate.Linq;

namespace Data.DAO.Maintenance;

public class MaintenanceStageDAO : NumberedRepository
{
    /// <summary>
    /// This and the next two keep their own names but only forward to the base-class checks.
    /// </summary>
    public Task<bool> IsExistName(MaintenanceStageVO stage) => IsNameUsed(stage);

    public Task<bool> isCodeExist(MaintenanceStageVO stage) => IsCodeUsed(stage);

    public Task<bool> isNumberExist(MaintenanceStageVO stage) => IsNumberUsed(stage);

    /// <summary>
    /// Forwards to the base GetLastNumber for the stage type.
    /// </summary>
    public Task<int> GetLastNumber() => GetLastNumber<MaintenanceStageVO>();

    /// <summary>The first stage by number: the one a new job starts at.</summary>
    public Task<MaintenanceStageVO> GetMaintenanceStageDefault() => GetFirst<MaintenanceStageVO>();

    public async Task<IList<MaintenanceStageVO>> GetStagesBy(string text)
    {
        var query = Session.Query<MaintenanceStageVO>();
        // Null or empty text returns every stage, in number order.
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }
}
