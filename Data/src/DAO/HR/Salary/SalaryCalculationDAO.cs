using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using NHibernate.Linq;

namespace Data.DAO.HR.Salary;

/// <summary>Salary calculations (runs) and the stored rows the salary screens and reports read.</summary>
public class SalaryCalculationDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<SalaryCalculationVO>();

    /// <summary>The runs whose salary month lies in [from, to) and whose number lies in the range (0 = open).</summary>
    public async Task<IList<SalaryCalculationVO>> GetListBy(DateTime from, DateTime to, int fromNumber, int toNumber,
        Guid employeeId, Guid branchId, string note, IList<Guid> departmentIds)
    {
        var query = Session.Query<SalaryCalculationVO>().Where(o => o.SalaryMonth >= from && o.SalaryMonth < to);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branchId);
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.SalaryCalcEmployees.Any(e => e.Employee.Id == employeeId));
        if (departmentIds != null && departmentIds.Count > 0)
            query = query.Where(o => o.SalaryCalcEmployees.Any(e => departmentIds.Contains(e.Employee.Department.Id)));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The stored employee rows, each with its run, of the runs whose salary month lies in [from, to).</summary>
    public async Task<IList<(SalaryCalculationVO Calculation, SalaryCalcEmployeeVO Row)>> GetCalcEmployeesBy(DateTime from, DateTime to,
        int fromNumber, int toNumber, Guid employeeId, Guid branchId, string note, IList<Guid> departmentIds, Guid classificationId, Guid projectId)
    {
        var query = Session.Query<SalaryCalculationVO>().Where(o => o.SalaryMonth >= from && o.SalaryMonth < to);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branchId);
        var calculations = await query.OrderBy(o => o.SalaryMonth).ThenBy(o => o.Number).ToListAsync();
        var rows = new List<(SalaryCalculationVO, SalaryCalcEmployeeVO)>();
        foreach (var calculation in calculations)
            foreach (var row in calculation.SalaryCalcEmployees)
            {
                var employee = row.Employee;
                if (employee == null)
                    continue;
                if (employeeId != Guid.Empty && employee.Id != employeeId)
                    continue;
                if (departmentIds != null && departmentIds.Count > 0 && !departmentIds.Contains(employee.Department?.Id ?? Guid.Empty))
                    continue;
                if (classificationId != Guid.Empty && employee.Classification?.Id != classificationId)
                    continue;
                if (projectId != Guid.Empty && employee.DefaultProject?.Id != projectId)
                    continue;
                if (!string.IsNullOrEmpty(note) && (row.Note ?? calculation.Note ?? "").IndexOf(note, StringComparison.OrdinalIgnoreCase) < 0)
                    continue;
                rows.Add((calculation, row));
            }
        return rows;
    }

    /// <summary>
    /// The employees a run takes: all that are in service in the month (of the branch when given),
    /// or the one employee, or those of the department; and the ones added by hand.
    /// </summary>
    public async Task<IList<EmployeeVO>> GetEmployeesToCalculate(bool all, Guid employeeId, Guid departmentId, Guid branchId,
        IList<Guid> includeIds, DateTime monthStart, DateTime monthEnd)
    {
        var found = new List<EmployeeVO>();
        if (all || employeeId != Guid.Empty || departmentId != Guid.Empty)
        {
            var query = Session.Query<EmployeeVO>()
                .Where(o => o.JoiningDate <= monthEnd && (o.ServiceEndDate == null || o.ServiceEndDate >= monthStart));
            if (employeeId != Guid.Empty)
                query = query.Where(o => o.Id == employeeId);
            else if (departmentId != Guid.Empty)
                query = query.Where(o => o.Department.Id == departmentId);
            if (branchId != Guid.Empty)
                query = query.Where(o => o.Branch.Id == branchId);
            found.AddRange(await query.OrderBy(o => o.Number).ToListAsync());
        }
        var missing = includeIds.Where(id => found.All(o => o.Id != id)).Distinct().ToList();
        if (missing.Count > 0)
            found.AddRange(await Session.Query<EmployeeVO>().Where(o => missing.Contains(o.Id)).ToListAsync());
        return found;
    }

    /// <summary>The active salary element of the employee in force at the date (the latest before it).</summary>
    public async Task<SalaryElementVO> GetActiveSalaryElement(Guid employeeId, DateTime date) =>
        await Session.Query<SalaryElementVO>()
            .Where(o => o.Employee.Id == employeeId && o.IsActive && o.ElementDate <= date)
            .OrderByDescending(o => o.ElementDate).ThenByDescending(o => o.Number)
            .FirstOrDefaultAsync();

    /// <summary>The once-off lines of the employee effective in [from, to] that no run has paid yet.</summary>
    public async Task<IList<SalaryOnceOffItemVO>> GetOnceOffItemsToCalculate(Guid employeeId, DateTime from, DateTime to) =>
        await Session.Query<SalaryOnceOffItemVO>()
            .Where(o => o.Employee.Id == employeeId && !o.IsCalculated
                && o.SalaryOnceOff.EffectiveDate >= from && o.SalaryOnceOff.EffectiveDate <= to)
            .ToListAsync();

    /// <summary>True when a stored run other than calculationId already pays the employee for the month.</summary>
    public async Task<bool> IsEmployeeCalculated(Guid employeeId, DateTime monthStart, DateTime monthEnd, Guid calculationId) =>
        await Session.Query<SalaryCalculationVO>()
            .Where(o => o.Id != calculationId && o.SalaryMonth >= monthStart && o.SalaryMonth <= monthEnd
                && o.SalaryCalcEmployees.Any(e => e.Employee.Id == employeeId))
            .AnyAsync();

    public async Task<IList<ClassificationVO>> GetClassificationBy(string text, ClassificationVO.ClassificationTypes type)
    {
        var query = Session.Query<ClassificationVO>().Where(o => o.ClassificationType == type);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>How many days a salary month counts: the month's own days, or 30 by the salary setting.</summary>
    public async Task<int> GetMonthDays(DateTime month)
    {
        var setting = await Session.Query<Data.VO.Settings.SalaryCalcSettingVO>().FirstOrDefaultAsync();
        return setting == null || setting.MonthType == Data.VO.Settings.SalaryCalcSettingVO.MonthTypes.ThirtyDays
            ? 30 : DateTime.DaysInMonth(month.Year, month.Month);
    }

    /// <summary>The entry voucher type of the branch (else any entry voucher type); null when none is set up.</summary>
    public async Task<Data.VO.Accounts.VoucherPropertiesVO> GetEntryVoucherProperty(Guid branchId)
    {
        var properties = await Session.Query<Data.VO.Accounts.VoucherPropertiesVO>()
            .Where(o => o.VoucherKind == Data.VO.Accounts.VoucherVO.VoucherKinds.Entry)
            .OrderBy(o => o.Number).ToListAsync();
        return properties.FirstOrDefault(o => o.Branch?.Id == branchId) ?? properties.FirstOrDefault();
    }

    /// <summary>The next number of the vouchers of the voucher type.</summary>
    public async Task<int> GetNextVoucherNumber(Guid voucherPropertyId) =>
        await GetMaxNumber<Data.VO.Accounts.VoucherVO>(where: "e.VoucherProperty.Id = :p", parameter: voucherPropertyId) + 1;

    /// <summary>The financial year holding the date, else the current one; null when none.</summary>
    public async Task<Data.VO.Settings.FinancialYearVO> GetFinancialYear(DateTime date)
    {
        var years = await Session.Query<Data.VO.Settings.FinancialYearVO>().ToListAsync();
        return years.FirstOrDefault(o => o.FinancialYearStart.Date <= date.Date && o.FinancialYearEnd.Date >= date.Date)
            ?? years.FirstOrDefault(o => o.IsCurrent);
    }

    public async Task<IList<UserVO>> GetUsers() =>
        await Session.Query<UserVO>().OrderBy(o => o.Number).ToListAsync();

    /// <summary>Saves the run and its rows; the once-off lines it pays are marked calculated.</summary>
    public async Task<string> Persist(SalaryCalculationVO calculation)
    {
        foreach (var row in calculation.SalaryCalcEmployees)
            foreach (var item in row.SalaryOnceOffItems)
                item.IsCalculated = true;
        return await PersistAsync(calculation);
    }

    /// <summary>Deletes the run; the once-off lines it paid are released (not deleted with it).</summary>
    public async Task<string> Delete(SalaryCalculationVO calculation)
    {
        var stored = await Session.GetAsync<SalaryCalculationVO>(calculation.Id) ?? calculation;
        await InTransaction(async session =>
        {
            foreach (var row in stored.SalaryCalcEmployees)
            {
                foreach (var item in row.SalaryOnceOffItems)
                {
                    item.IsCalculated = false;
                    await session.SaveOrUpdateAsync(item);
                }
                row.SalaryOnceOffItems.Clear();
            }
            if (stored.Id != Guid.Empty)
                await session.FlushAsync();
        });
        return await DeleteAsync(stored);
    }
}
