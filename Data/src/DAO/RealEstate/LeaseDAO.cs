using Data.VO.Commons.Reminder;
using Data.VO.RealEstate;
using Data.VO.Settings;
using NHibernate.Linq;

namespace Data.DAO.RealEstate;

public class LeaseDAO : RealEstateDAO
{
    /// <summary>
    /// The leases of the status ending in the window; the reminder service passes one window
    /// per recurring entry, so the recurrence kind does not narrow them further.
    /// </summary>
    public async Task<IList<LeaseVO>> GetEndLeaseBy(DateTime from, DateTime to, LeaseVO.Statuses status, ReminderVO.ReoccurringKinds kind)
    {
        return await Session.Query<LeaseVO>()
            .Where(o => o.Status == status && o.EndDate >= from.Date && o.EndDate < to.Date.AddDays(1))
            .OrderBy(o => o.EndDate)
            .ToListAsync();
    }

    public Task<RealEstateSettingVO> GetRealEstateSetting() => Session.Query<RealEstateSettingVO>().FirstOrDefaultAsync();

    /// <summary>The id of the voucher of the property with this code; Guid.Empty when there is none.</summary>
    public async Task<Guid> GetVoucherIdByCode(int code, Guid propertyId) =>
        (await Session.Query<Data.VO.Accounts.VoucherVO>()
            .Where(o => o.Code == code && o.VoucherProperty.Id == propertyId)
            .Select(o => o.Id).ToListAsync()).FirstOrDefault();
}
