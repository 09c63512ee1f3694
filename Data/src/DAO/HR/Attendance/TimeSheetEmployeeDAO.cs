using Data.VO.HR;
using Data.VO.HR.Attendance;
using NHibernate.Linq;

namespace Data.DAO.HR.Attendance;

/// <summary>The employees' daily time sheets (their in/out logs) and the scheduled days they are checked against.</summary>
public class TimeSheetEmployeeDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<TimeSheetEmployeeVO>();

    /// <summary>The time sheets of the days from from to to (dates, both included).</summary>
    public async Task<IList<TimeSheetEmployeeVO>> GetTimeSheetEmployeesBy(DateTime from, DateTime to)
    {
        var end = to.Date.AddDays(1);
        return await Session.Query<TimeSheetEmployeeVO>()
            .Where(o => o.AttendanceDate >= from.Date && o.AttendanceDate < end)
            .ToListAsync();
    }

    /// <summary>The time sheets of the days in [from, to] of the employees (none = all), branch and note.</summary>
    public async Task<IList<TimeSheetEmployeeVO>> GetListBy(DateTime from, DateTime to, IList<Guid> employeeIds, Guid branchId, string note)
    {
        var end = to.Date.AddDays(1);
        var query = Session.Query<TimeSheetEmployeeVO>().Where(o => o.AttendanceDate >= from.Date && o.AttendanceDate < end);
        if (employeeIds != null && employeeIds.Count > 0)
            query = query.Where(o => employeeIds.Contains(o.Employee.Id));
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Employee.Branch.Id == branchId);
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        return await query.OrderBy(o => o.AttendanceDate).ThenBy(o => o.Employee.Number).ToListAsync();
    }

    /// <summary>The logs of the time sheets of GetListBy.</summary>
    public async Task<IList<TimeSheetEmployeeLogVO>> GetLogsBy(DateTime from, DateTime to, IList<Guid> employeeIds, Guid branchId, string note) =>
        (await GetListBy(from, to, employeeIds, branchId, note)).SelectMany(o => o.TimeSheetEmployeeLogs).ToList();

    /// <summary>The scheduled times of the employee's work days in [from, to], by date.</summary>
    public async Task<IList<AttendanceEmployeeTimeVO>> GetScheduledTimes(Guid employeeId, DateTime from, DateTime to)
    {
        var end = to.Date.AddDays(1);
        return await Session.CreateQuery(
                $"select t from {EntityName(typeof(AttendanceEmployeeYearVO))} y join y.AttendanceEmployees ae join y.AttendanceEmployeeDays d join d.AttendanceEmployeeTimes t"
                + " where ae.Employee.Id = :employee and d.AttendanceEmployeeDate >= :from and d.AttendanceEmployeeDate < :end and d.Kind = :kind"
                + " order by d.AttendanceEmployeeDate, t.LogIn")
            .SetParameter("employee", employeeId)
            .SetParameter("from", from.Date)
            .SetParameter("end", end)
            .SetParameter("kind", AttendanceEmployeeDayVO.Kinds.WorkDay)
            .ListAsync<AttendanceEmployeeTimeVO>();
    }

    /// <summary>The employees whose number is in the list, keyed by number.</summary>
    public async Task<IList<EmployeeVO>> GetEmployeesByNumbers(IList<int> numbers) =>
        await Session.Query<EmployeeVO>().Where(o => numbers.Contains(o.Number)).ToListAsync();
}
