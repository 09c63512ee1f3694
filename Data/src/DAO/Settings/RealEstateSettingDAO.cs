using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.Settings;

public class RealEstateSettingDAO : RepositoryBase
{
    /// <summary>The stored real estate settings, or new defaults when none are stored yet.</summary>
    public async Task<RealEstateSettingVO> GetRealEstateSetting()
    {
        return await Session.Query<RealEstateSettingVO>().FirstOrDefaultAsync() ?? new RealEstateSettingVO();
    }
}
