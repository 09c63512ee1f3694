/*
 * Answers the vacation module's queries from the database: the vacation types and whether anything
 * uses one, the days an employee earned, took and had paid out, the end of the last calculation,
 * the orders that bear on an order, and filtered lists of orders, returns, requests, calculation
 * lines and redemptions. The three day totals fetch the matching VacationDays values and add them
 * in memory, so an employee with no rows gets 0. Guid.Empty as the vacation id widens them to
 * every type. The excluded-id arguments let a record being edited be left out of the totals it is
 * checked against.
 */
using Data.VO.HR.Vacation;
using NHibernate.Linq;

namespace Data.DAO.HR.Vacation;

/// <summary>
/// Vacation types, calculations (days earned), requests, orders (days taken), returns and
/// redemptions (days paid out), and the balances they make.
/// </summary>
public class VacationDAO : HRRepository
{
    /// <summary>
    /// All vacation types in number order, with no filter.
    /// </summary>
    public async Task<IList<VacationVO>> GetVacations() => await Session.Query<VacationVO>().OrderBy(o => o.Number).ToListAsync();

    /// <summary>True when a calculation, request, order or redemption uses the vacation type.</summary>
    public async Task<bool> IsVacationUsed(Guid id) =>
        await Session.Query<VacationEmployeeVO>().AnyAsync(o => o.Vacation.Id == id)
        || await Session.Query<VacationOrderVO>().AnyAsync(o => o.Vacation.Id == id)
        || await Session.Query<VacationRequestVO>().AnyAsync(o => o.Vacation.Id == id)
        || await Session.Query<VacationRedemptionVO>().AnyAsync(o => o.Vacation.Id == id);

    /// <summary>The days the employee earned of the vacation type (all types when vacationId is empty).</summary>
    public async Task<decimal> GetDaysDue(Guid employeeId, Guid vacationId) =>
        (await Session.Query<VacationEmployeeDetailVO>()
            .Where(o => o.Employee.Id == employeeId && (vacationId == Guid.Empty || o.VacationEmployee.Vacation.Id == vacationId))
            .Select(o => o.VacationDays).ToListAsync()).Sum();

    /// <summary>The days of the employee's orders of the vacation type, but the one excluded.</summary>
    public async Task<decimal> GetDaysTaken(Guid employeeId, Guid vacationId, Guid excludedOrderId) =>
        (await Session.Query<VacationOrderVO>()
            .Where(o => o.Employee.Id == employeeId && (vacationId == Guid.Empty || o.Vacation.Id == vacationId) && o.Id != excludedOrderId)
            .Select(o => o.VacationDays).ToListAsync()).Sum();

    /// <summary>The days of the employee's redemptions of the vacation type, but the one excluded.</summary>
    public async Task<decimal> GetDaysRedeemed(Guid employeeId, Guid vacationId, Guid excludedRedemptionId) =>
        (await Session.Query<VacationRedemptionVO>()
            .Where(o => o.Employee.Id == employeeId && (vacationId == Guid.Empty || o.Vacation.Id == vacationId) && o.Id != excludedRedemptionId)
            .Select(o => o.VacationDays).ToListAsync()).Sum();

    /// <summary>The end of the employee's last calculation of the vacation type (other than calculationId); null when none.</summary>
    public async Task<DateTime?> GetLastCalculatedTo(Guid employeeId, Guid vacationId, Guid calculationId)
    {
        // Lines of the calculation passed in are left out, so re-saving a calculation looks at the
        // one before it.
        var ends = await Session.Query<VacationEmployeeDetailVO>()
            .Where(o => o.Employee.Id == employeeId && o.VacationEmployee.Vacation.Id == vacationId && o.VacationEmployee.Id != calculationId)
            .Select(o => o.CalculateTo).ToListAsync();
        // The count check returns null when no other calculation exists instead of calling Max on
        // an empty list; otherwise the latest CalculateTo wins.
        return ends.Count == 0 ? null : ends.Max();
    }

    /// <summary>The employee's orders (but the one excluded), the latest first.</summary>
    public async Task<IList<VacationOrderVO>> GetOrdersOfEmployee(Guid employeeId, Guid excludedOrderId) =>
        await Session.Query<VacationOrderVO>()
            .Where(o => o.Employee.Id == employeeId && o.Id != excludedOrderId)
            .OrderByDescending(o => o.FromDate).ToListAsync();

    /// <summary>The employee's orders of vacation types that are deducted from the service.</summary>
    public async Task<IList<VacationOrderVO>> GetDeductedOrders(Guid employeeId) =>
        await Session.Query<VacationOrderVO>()
            .Where(o => o.Employee.Id == employeeId && o.Vacation.EndOfServiceEffect == VacationVO.EndOfServiceEffects.Deducted)
            .OrderBy(o => o.FromDate).ToListAsync();

    /// <summary>True when the order has no later order of its employee.</summary>
    public async Task<bool> IsLastOrder(VacationOrderVO order) =>
        order.Employee != null && !await Session.Query<VacationOrderVO>()
            .AnyAsync(o => o.Employee.Id == order.Employee.Id && o.Id != order.Id && o.FromDate > order.FromDate);

    /// <summary>
    /// True once any return points at the order.
    /// </summary>
    public async Task<bool> HasReturn(Guid orderId) =>
        await Session.Query<ReturnVacationVO>().AnyAsync(o => o.VacationOrder.Id == orderId);

    /// <summary>The orders whose start, end or order date (by dateType) lies in [from, to].</summary>
    public async Task<IList<VacationOrderVO>> GetOrdersBy(DateTime from, DateTime to, VacationOrderVO.VacationDateTypes dateType, int fromNumber, int toNumber,
        IList<Guid> employeeIds, Guid branchId, Guid vacationId, string note)
    {
        // Each filter below is added only when its argument is set, so the search becomes one
        // query, sorted by number at the end.
        var query = Session.Query<VacationOrderVO>();
        // The date type picks which date the inclusive [from, to] window tests; any value other
        // than StartDate or EndDate falls back to the order date.
        query = dateType switch
        {
            VacationOrderVO.VacationDateTypes.StartDate => query.Where(o => o.FromDate >= from && o.FromDate <= to),
            VacationOrderVO.VacationDateTypes.EndDate => query.Where(o => o.ToDate >= from && o.ToDate <= to),
            _ => query.Where(o => o.OrderDate >= from && o.OrderDate <= to),
        };
        // A bound of 0 or less means no bound on that side. For example, fromNumber 5 with
        // toNumber 0 keeps numbers 5 and up.
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        // A null or empty list means every employee.
        if (employeeIds != null && employeeIds.Count > 0)
            query = query.Where(o => employeeIds.Contains(o.Employee.Id));
        // The branch tested is the employee's branch, not one stored on the order.
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Employee.Branch.Id == branchId);
        if (vacationId != Guid.Empty)
            query = query.Where(o => o.Vacation.Id == vacationId);
        // A null or empty note adds no filter; otherwise the order's note must contain the text.
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    public async Task<IList<ReturnVacationVO>> GetReturnsBy(DateTime from, DateTime to, int fromNumber, int toNumber, Guid employeeId, Guid vacationId)
    {
        // Returns are windowed by return date only, with the same optional number, employee and
        // type filters as orders.
        var query = Session.Query<ReturnVacationVO>().Where(o => o.ReturnDate >= from && o.ReturnDate <= to);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Employee.Id == employeeId);
        // The vacation type is reached through the order the return belongs to.
        if (vacationId != Guid.Empty)
            query = query.Where(o => o.VacationOrder.Vacation.Id == vacationId);
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    public async Task<IList<VacationRequestVO>> GetRequestsBy(DateTime from, DateTime to, int fromNumber, int toNumber, Guid employeeId, Guid vacationId, string note)
    {
        // Requests are windowed by request date, with the same optional number, employee, type and
        // note filters.
        var query = Session.Query<VacationRequestVO>().Where(o => o.RequestDate >= from && o.RequestDate <= to);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Employee.Id == employeeId);
        if (vacationId != Guid.Empty)
            query = query.Where(o => o.Vacation.Id == vacationId);
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The calculation lines of the calculations dated in [from, to].</summary>
    public async Task<IList<VacationEmployeeDetailVO>> GetCalculationDetailsBy(DateTime from, DateTime to, int fromNumber, int toNumber,
        IList<Guid> employeeIds, Guid branchId, Guid vacationId)
    {
        // The window, the number bounds and the sort all use the parent calculation, so a
        // calculation with several employee lines yields one row per line, all sharing its number.
        var query = Session.Query<VacationEmployeeDetailVO>()
            .Where(o => o.VacationEmployee.CalculationDate >= from && o.VacationEmployee.CalculationDate <= to);
        if (fromNumber > 0)
            query = query.Where(o => o.VacationEmployee.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.VacationEmployee.Number <= toNumber);
        // The employee and branch filters test each line's own employee.
        if (employeeIds != null && employeeIds.Count > 0)
            query = query.Where(o => employeeIds.Contains(o.Employee.Id));
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Employee.Branch.Id == branchId);
        if (vacationId != Guid.Empty)
            query = query.Where(o => o.VacationEmployee.Vacation.Id == vacationId);
        return await query.OrderBy(o => o.VacationEmployee.Number).ToListAsync();
    }

    public async Task<IList<VacationRedemptionVO>> GetRedemptionsBy(DateTime from, DateTime to, IList<Guid> employeeIds, Guid branchId, Guid vacationId)
    {
        // Redemptions are windowed by their order date and have no number bounds.
        var query = Session.Query<VacationRedemptionVO>().Where(o => o.OrderDate >= from && o.OrderDate <= to);
        if (employeeIds != null && employeeIds.Count > 0)
            query = query.Where(o => employeeIds.Contains(o.Employee.Id));
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Employee.Branch.Id == branchId);
        if (vacationId != Guid.Empty)
            query = query.Where(o => o.Vacation.Id == vacationId);
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The salary setting (balances that may go below zero, return delays); null when none is stored.</summary>
    public async Task<Data.VO.Settings.SalaryCalcSettingVO> GetSalaryCalcSetting() =>
        await Session.Query<Data.VO.Settings.SalaryCalcSettingVO>().FirstOrDefaultAsync();

    /// <summary>The dates in [from, to] the employee's attendance schedules mark as other than work days.</summary>
    public async Task<IList<DateTime>> GetDaysOff(Guid employeeId, DateTime from, DateTime to) =>
        await Session.CreateQuery(
                $"select d.AttendanceEmployeeDate from {EntityName(typeof(Data.VO.HR.Attendance.AttendanceEmployeeYearVO))} y join y.AttendanceEmployees ae join y.AttendanceEmployeeDays d"
                + " where ae.Employee.Id = :employee and d.AttendanceEmployeeDate >= :from and d.AttendanceEmployeeDate <= :to and d.Kind <> :work")
            .SetParameter("employee", employeeId)
            .SetParameter("from", from.Date)
            .SetParameter("to", to.Date)
            .SetParameter("work", Data.VO.HR.Attendance.AttendanceEmployeeDayVO.Kinds.WorkDay)
            .ListAsync<DateTime>();

    /// <summary>The employee's orders of vacation types that are not fully paid, overlapping [from, to].</summary>
    public async Task<IList<VacationOrderVO>> GetUnpaidOrders(Guid employeeId, DateTime from, DateTime to) =>
        await Session.Query<VacationOrderVO>()
            .Where(o => o.Employee.Id == employeeId && o.Vacation.SalaryEffect != VacationVO.SalaryEffects.Paid && o.FromDate <= to && o.ToDate >= from)
            .ToListAsync();

    /// <summary>
    /// Returns the employees who had joined by the date, narrowed to one employee or else to one
    /// department.
    /// </summary>
    public async Task<IList<Data.VO.HR.EmployeeVO>> GetEmployeesInService(Guid employeeId, Guid departmentId, DateTime date)
    {
        var query = Session.Query<Data.VO.HR.EmployeeVO>().Where(o => o.JoiningDate <= date && (o.ServiceEndDate == null || o.ServiceEndDate >= o.JoiningDate));
        // An employee id takes precedence, and the department id is then ignored. When neither is
        // set, every employee who qualifies comes back.
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Id == employeeId);
        else if (departmentId != Guid.Empty)
            query = query.Where(o => o.Department.Id == departmentId);
        // Sorted by employee number.
        return await query.OrderBy(o => o.Number).ToListAsync();
    }
}
