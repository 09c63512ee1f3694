using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Settings;

public class FinancialYearDAO : RepositoryBase
{
    /// <summary>The periods of the kind, latest first.</summary>
    public async Task<IList<FinancialYearVO>> GetAll(FinancialYearVO.Kinds kind)
    {
        return await Session.Query<FinancialYearVO>()
            .Where(o => o.Kind == kind)
            .OrderByDescending(o => o.FinancialYearStart)
            .ToListAsync();
    }

    /// <summary>True when another period of the kind overlaps the dates.</summary>
    public async Task<bool> IsOverlapping(FinancialYearVO year)
    {
        return await Session.Query<FinancialYearVO>().AnyAsync(o => o.Kind == year.Kind && o.Id != year.Id
            && o.FinancialYearStart <= year.FinancialYearEnd && o.FinancialYearEnd >= year.FinancialYearStart);
    }

    /// <summary>Clears the current flag of the other periods of the kind.</summary>
    public async Task ClearCurrent(FinancialYearVO year)
    {
        await InTransaction(session => session.CreateQuery($"update {EntityName(typeof(FinancialYearVO))} set IsCurrent = :no where Kind = :kind and Id <> :id")
            .SetParameter("no", false)
            .SetParameter("kind", year.Kind)
            .SetParameter("id", year.Id)
            .ExecuteUpdateAsync());
    }
}
