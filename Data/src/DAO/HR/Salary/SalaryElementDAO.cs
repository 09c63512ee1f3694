/*
 * Reads salary elements, which are per-employee salary setups with typed lines. GetListBy narrows
 * one query by whichever filters are set. HasActiveElement tells whether the employee has another
 * active element. IsPaidFrom tells whether a stored salary run already pays the employee from an
 * element's month on. getLastNumber takes the highest Number through the base class's
 * GetMaxNumber.
 */
using Data.VO.HR;
using Data.VO.HR.Salary;
using NHibernate.Linq;

namespace Data.DAO.HR.Salary;

public class SalaryElementDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<SalaryElementVO>();

    /// <summary>
    /// The salary elements dated in [from, to] of the number range (0 = open), employee, branch,
    /// line kind (null = any), status and employee status.
    /// </summary>
    public async Task<IList<SalaryElementVO>> GetListBy(DateTime from, DateTime to, int fromNumber, int toNumber, Guid employeeId,
        Guid branchId, SalaryElementItemVO.ElementKinds? kind, string note, SalaryElementVO.ElementStatus? status,
        EmployeeVO.EmployeeStatuses employeeStatus)
    {
        // Both bounds are inclusive and are compared as given, without truncation to the date, so
        // a time part in `to` cuts off the rest of the last day.
        var query = Session.Query<SalaryElementVO>().Where(o => o.ElementDate >= from && o.ElementDate <= to);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Employee.Id == employeeId);
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branchId);
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        // An element matches when any one of its lines has the kind.
        if (kind != null)
            query = query.Where(o => o.SalaryElementItems.Any(i => i.ElementKind == kind.Value));
        // A null status, or any value other than Active and Stopped, adds no status filter.
        if (status == SalaryElementVO.ElementStatus.Active)
            query = query.Where(o => o.IsActive);
        else if (status == SalaryElementVO.ElementStatus.Stopped)
            query = query.Where(o => !o.IsActive);
        // Compares against today's date when the query runs, so a service end dated today counts
        // as ended; any other employee status leaves this unfiltered.
        if (employeeStatus == EmployeeVO.EmployeeStatuses.Active)
            query = query.Where(o => o.Employee.ServiceEndDate == null || o.Employee.ServiceEndDate > DateTime.Today);
        else if (employeeStatus == EmployeeVO.EmployeeStatuses.ServiceEnded)
            query = query.Where(o => o.Employee.ServiceEndDate != null && o.Employee.ServiceEndDate <= DateTime.Today);
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>True when the employee has an active salary element other than elementId.</summary>
    public async Task<bool> HasActiveElement(Guid employeeId, Guid elementId) =>
        await Session.Query<SalaryElementVO>().AnyAsync(o => o.Employee.Id == employeeId && o.IsActive && o.Id != elementId);

    /// <summary>True when a stored salary run pays the employee for a month from the element's date on.</summary>
    public async Task<bool> IsPaidFrom(Guid employeeId, DateTime date)
    {
        // Moves the date to the first of its month: 17 May becomes 1 May, so a run for May itself
        // or any later month counts.
        var month = new DateTime(date.Year, date.Month, 1);
        return await Session.Query<SalaryCalculationVO>()
            .AnyAsync(o => o.SalaryMonth >= month && o.SalaryCalcEmployees.Any(e => e.Employee.Id == employeeId));
    }

    public async Task<IList<UserVO>> GetUsers() => await Session.Query<UserVO>().OrderBy(o => o.Number).ToListAsync();
}
