using Business;
using Data.DAO.School;
using Data.VO.Commons;
using Data.VO.School;
using Data.VO.Store;

namespace FDM.School;

public class BusFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
    }

    private readonly BusDAO _dao = new();

    /// <summary>Every bus by number (a bus has no date of its own, so the range only heads the print).</summary>
    public Task<IList<BusVO>> GetBusBy(Search search) => _dao.GetBusList();

    public async Task<BusVO> getNewBus()
    {
        int number = await _dao.GetLastNumber<BusVO>() + 1;
        var bus = new BusVO { Number = number, Code = number.ToString(), Contact = new ContactVO() };
        addBusFees(ref bus);
        return bus;
    }

    public async Task<BusVO> getBy(Guid busId)
    {
        var bus = await _dao.GetBy<BusVO>(busId);
        if (bus != null)
            bus.Contact ??= new ContactVO();
        return bus;
    }

    /// <summary>Tops the fee list up to its three lines: one way, round trip, replacement.</summary>
    public void addBusFees(ref BusVO bus)
    {
        bus.BusFees ??= new List<BusFeeVO>();
        while (bus.BusFees.Count < 3)
            bus.BusFees.Add(new BusFeeVO { Bus = bus, Quantity = 1, BusSubscription = (EnrollmentManagementVO.BusSubscriptions)(bus.BusFees.Count + 1) });
    }

    public Task<ItemVO> GetItemByCode(string code) => GetItemByCodeSelect(code, ItemVO.Filters.All);

    /// <summary>Checks and saves the bus: a name, a number and code no other bus has.</summary>
    public async Task<string> Persist(BusVO bus)
    {
        if (string.IsNullOrWhiteSpace(bus.LocalName) && string.IsNullOrWhiteSpace(bus.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (bus.Number == 0)
            bus.Number = await _dao.GetLastNumber<BusVO>() + 1;
        if (string.IsNullOrEmpty(bus.Code))
            bus.Code = bus.Number.ToString();
        if (await _dao.IsNumberUsed(bus) || await _dao.IsCodeUsed(bus))
            throw new BEException(bus.Code, BEException.MessageNumber.CodeExist);
        foreach (var fee in bus.BusFees)
            fee.Bus = bus;
        return await _dao.PersistAsync(bus);
    }

    /// <summary>Deletes the bus unless an enrollment rides it.</summary>
    public async Task<string> Delete(BusVO bus)
    {
        if (bus == null || bus.Id == Guid.Empty)
            return "";
        if (await _dao.IsUsed(bus.Id))
            throw FDM.RealEstate.Refusal.InUse(bus.Name);
        return await _dao.DeleteAsync(bus);
    }
}
