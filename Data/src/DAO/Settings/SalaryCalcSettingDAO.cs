using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Settings;

public class SalaryCalcSettingDAO : RepositoryBase
{
    /// <summary>The stored salary calculation settings, or new defaults when none are stored yet.</summary>
    public async Task<SalaryCalcSettingVO> GetSalaryCalcSetting()
    {
        return await Session.Query<SalaryCalcSettingVO>().FirstOrDefaultAsync() ?? new SalaryCalcSettingVO();
    }
}
