/*
 * Reads and saves the single school settings record through SettingsDAO, with no checks of its
 * own.
 */
using Data.DAO.Settings;
using Data.VO.Settings;

namespace FDM.Settings;

public class SchoolSettingFDM : FDMBase
{
    private readonly SettingsDAO _dao = new();

    public Task<SchoolSettingVO> GetSchoolSetting() => _dao.GetSetting<SchoolSettingVO>();

    public Task<string> Persist(SchoolSettingVO schoolSetting) => _dao.PersistAsync(schoolSetting);
}
