using Data.DAO.RealEstate;
using Data.VO.School;
using NHibernate.Linq;

namespace Data.DAO.School;

public class BusDAO : NumberedRepository
{
    public async Task<IList<BusVO>> GetBusList() =>
        await Session.Query<BusVO>().OrderBy(o => o.Number).ToListAsync();

    /// <summary>
    /// The bus's fee line of the subscription: a bus keeps one line per subscription
    /// (one way, round trip, replacement) in that order. Null when there is none.
    /// </summary>
    public async Task<BusFeeVO> GetBusFeeBy(Guid busId, EnrollmentManagementVO.BusSubscriptions busSubscription)
    {
        if (busSubscription == EnrollmentManagementVO.BusSubscriptions.Null)
            return null;
        var bus = await Session.GetAsync<BusVO>(busId);
        int index = (int)busSubscription - 1;
        if (bus == null || bus.BusFees.Count <= index)
            return null;
        var fee = bus.BusFees[index];
        return fee.Item == null ? null : fee;
    }

    /// <summary>How many enrollments ride the bus with one of the subscriptions.</summary>
    public int CountRiders(Guid busId, params EnrollmentManagementVO.BusSubscriptions[] subscriptions) =>
        Session.Query<EnrollmentManagementVO>().Count(o => o.Bus.Id == busId && subscriptions.Contains(o.BusSubscription));

    public Task<bool> IsUsed(Guid busId) => Session.Query<EnrollmentManagementVO>().AnyAsync(o => o.Bus.Id == busId);
}
