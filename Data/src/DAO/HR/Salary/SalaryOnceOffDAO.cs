using Data.VO.Accounts;
using Data.VO.Construction;
using Data.VO.HR.Salary;
using NHibernate.Linq;

namespace Data.DAO.HR.Salary;

public class SalaryOnceOffDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<SalaryOnceOffVO>();

    /// <summary>
    /// The once-off batches dated (by effective date, else once-off date) in [from, to], of the number
    /// range (0 = open), kind, branch, note and with a line of the employee.
    /// </summary>
    public async Task<IList<SalaryOnceOffVO>> GetListBy(DateTime from, DateTime to, bool byEffectiveDate, int fromNumber, int toNumber,
        SalaryOnceOffVO.Kinds? kind, Guid employeeId, Guid branchId, string note)
    {
        var query = Session.Query<SalaryOnceOffVO>();
        query = byEffectiveDate
            ? query.Where(o => o.EffectiveDate >= from && o.EffectiveDate <= to)
            : query.Where(o => o.OnceOffDate >= from && o.OnceOffDate <= to);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (kind != null)
            query = query.Where(o => o.Kind == kind.Value);
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branchId);
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.SalaryOnceOffItems.Any(i => i.Employee.Id == employeeId));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The lines of the batches of GetListBy (only the employee's when one is given).</summary>
    public async Task<IList<SalaryOnceOffItemVO>> GetItemsBy(DateTime from, DateTime to, bool byEffectiveDate, int fromNumber, int toNumber,
        SalaryOnceOffVO.Kinds? kind, Guid employeeId, Guid branchId, string note)
    {
        var query = Session.Query<SalaryOnceOffItemVO>();
        query = byEffectiveDate
            ? query.Where(o => o.SalaryOnceOff.EffectiveDate >= from && o.SalaryOnceOff.EffectiveDate <= to)
            : query.Where(o => o.SalaryOnceOff.OnceOffDate >= from && o.SalaryOnceOff.OnceOffDate <= to);
        if (fromNumber > 0)
            query = query.Where(o => o.SalaryOnceOff.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.SalaryOnceOff.Number <= toNumber);
        if (kind != null)
            query = query.Where(o => o.SalaryOnceOff.Kind == kind.Value);
        if (branchId != Guid.Empty)
            query = query.Where(o => o.SalaryOnceOff.Branch.Id == branchId);
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note) || o.SalaryOnceOff.Note.Contains(note));
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Employee.Id == employeeId);
        return await query.OrderBy(o => o.SalaryOnceOff.Number).ToListAsync();
    }

    /// <summary>The next code of the batches entered several lines at once for one employee.</summary>
    public Task<string> GetNextMultiEntryCode() =>
        GetNextCode<SalaryOnceOffVO>("MultiEntryCode", "e.MultiEntryCode is not null");

    /// <summary>The batches of one multiple entry, by number.</summary>
    public async Task<IList<SalaryOnceOffVO>> GetByMultiEntryCode(string multiEntryCode) =>
        await Session.Query<SalaryOnceOffVO>().Where(o => o.MultiEntryCode == multiEntryCode).OrderBy(o => o.Number).ToListAsync();

    /// <summary>The lines of the employee's active salary element, for the once-off equations.</summary>
    public async Task<IList<SalaryElementItemVO>> GetActiveSalaryElementItems(Guid employeeId) =>
        await Session.Query<SalaryElementItemVO>()
            .Where(o => o.SalaryElement.Employee.Id == employeeId && o.SalaryElement.IsActive)
            .ToListAsync();

    /// <summary>Frees the time sheet logs paid by the batch, so that they can be calculated again.</summary>
    public Task ReleaseTimeSheetLogs(Guid onceOffId) =>
        InTransaction(async session =>
        {
            foreach (var log in await session.Query<Data.VO.HR.Attendance.TimeSheetEmployeeLogVO>().Where(o => o.SalaryOnceOff.Id == onceOffId).ToListAsync())
                log.SalaryOnceOff = null;
        });

    public async Task<IList<CostCenterVO>> GetCostCenters() => await Session.Query<CostCenterVO>().ToListAsync();

    public async Task<IList<ProjectVO>> GetProjects() => await Session.Query<ProjectVO>().ToListAsync();

    public async Task<IList<UserVO>> GetUsers() => await Session.Query<UserVO>().OrderBy(o => o.Number).ToListAsync();
}
