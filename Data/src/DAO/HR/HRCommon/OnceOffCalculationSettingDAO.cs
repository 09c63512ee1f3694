using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using NHibernate.Linq;

namespace Data.DAO.HR.HRCommon;

/// <summary>The once-off rules: an amount or equation for a range of minutes (late, early, overtime) or a service end status.</summary>
public class OnceOffCalculationSettingDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<OnceOffCalculationSettingVO>();

    public async Task<IList<OnceOffCalculationSettingVO>> GetListBy(string text)
    {
        var query = Session.Query<OnceOffCalculationSettingVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The rule whose minute range holds the minutes (of any kind: the rule screen sets none); null when none.</summary>
    public async Task<OnceOffCalculationSettingVO> GetRuleFor(decimal minutes) =>
        await Session.Query<OnceOffCalculationSettingVO>()
            .Where(o => o.FromMinute <= minutes && o.ToMinute >= minutes)
            .OrderBy(o => o.FromMinute).FirstOrDefaultAsync();

    /// <summary>True when a once-off line or a service end uses the rule.</summary>
    public async Task<bool> IsUsed(Guid id) =>
        await Session.Query<SalaryOnceOffItemVO>().AnyAsync(o => o.OnceOffCalculation.Id == id)
        || await Session.Query<EmployeeServiceEndVO>().AnyAsync(o => o.StatusOnceOffCalculation.Id == id);
}
