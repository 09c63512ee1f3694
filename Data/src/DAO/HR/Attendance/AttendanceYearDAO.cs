/*
 * Queries the attendance calendars and the employee schedules built from them. It text-searches
 * both, checks whether a calendar is in use, lists a department's current employees, and finds
 * schedules by employee and date range. All queries run on the session inherited from
 * HRRepository.
 */
using Data.VO.HR;
using Data.VO.HR.Attendance;
using NHibernate.Linq;

namespace Data.DAO.HR.Attendance;

/// <summary>The attendance calendars (a year's days with their work times) and the employees' schedules made from them.</summary>
public class AttendanceYearDAO : HRRepository
{
    /// <summary>
    /// An empty or null text returns every calendar, ordered by number.
    /// </summary>
    public async Task<IList<AttendanceYearVO>> GetYears(string text)
    {
        var query = Session.Query<AttendanceYearVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>
    /// The same search as GetYears, over employee schedules.
    /// </summary>
    public async Task<IList<AttendanceEmployeeYearVO>> GetEmployeeYears(string text)
    {
        var query = Session.Query<AttendanceEmployeeYearVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>True when an employee schedule was made from the calendar.</summary>
    public async Task<bool> IsYearUsed(Guid yearId) =>
        await Session.Query<AttendanceEmployeeYearVO>().AnyAsync(o => o.AttendanceYear.Id == yearId);

    /// <summary>
    /// Only employees with no service end date or one after today are listed. An employee whose
    /// service ends today is left out.
    /// </summary>
    public async Task<IList<EmployeeVO>> GetEmployeesByDepartment(Guid departmentId) =>
        await Session.Query<EmployeeVO>()
            .Where(o => o.Department.Id == departmentId && (o.ServiceEndDate == null || o.ServiceEndDate > DateTime.Today))
            .OrderBy(o => o.Number).ToListAsync();

    /// <summary>The employee schedules of the employees (none = all) with their days in [from, to].</summary>
    public async Task<IList<AttendanceEmployeeYearVO>> GetEmployeeYearsBy(IList<Guid> employeeIds, DateTime from, DateTime to)
    {
        // The day after to is the exclusive bound, so every time on the to day matches. from is
        // cut to midnight in the query.
        var end = to.Date.AddDays(1);
        var query = Session.Query<AttendanceEmployeeYearVO>()
            .Where(o => o.AttendanceEmployeeDays.Any(d => d.AttendanceEmployeeDate >= from.Date && d.AttendanceEmployeeDate < end));
        // A null or empty list means all employees. A schedule matches when any of its employees
        // is listed and any of its days falls in the range.
        if (employeeIds != null && employeeIds.Count > 0)
            query = query.Where(o => o.AttendanceEmployees.Any(e => employeeIds.Contains(e.Employee.Id)));
        return await query.ToListAsync();
    }
}
