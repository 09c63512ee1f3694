using Data;
using Data.DAO.HR;
using Data.DAO.HR.HRCommon;
using Data.DAO.HR.Vacation;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Vacation;
using FDM.HR.Salaray;

namespace FDM.HR.HRCommon;

/// <summary>
/// Ends of service: the days served from joining to the end, less the days of vacations deducted
/// from the service, and the end-of-service amount of the status rule.
/// </summary>
public class EmployeeServiceEndFDM : FDMBase
{
    public class Search
    {
        public DateTime FromDate { get; set; } = DateTime.Today.AddYears(-1);
        public DateTime ToDate { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public EmployeeVO Employee { get; set; }
        public string Note { get; set; }
    }

    private readonly EmployeeServiceEndDAO _dao = new();

    public async Task<EmployeeServiceEndVO> getNewEmployeeServiceEnd()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<EmployeeServiceEndVO>();
        return new EmployeeServiceEndVO
        {
            Number = number,
            Code = code,
            TransactionDate = DateTime.Today,
            SubmissionDate = DateTime.Today,
            ActualServiceEndDate = DateTime.Today,
            DeductedVacationOrders = null,
        };
    }

    public Task<EmployeeServiceEndVO> GetBy(Guid id) => _dao.GetBy<EmployeeServiceEndVO>(id);

    public Task<EmployeeServiceEndVO> GetEmployeeServiceEndFirst() => _dao.GetFirstAsync<EmployeeServiceEndVO>();

    public Task<EmployeeServiceEndVO> GetEmployeeServiceEndLast() => _dao.GetLastAsync<EmployeeServiceEndVO>();

    public async Task<EmployeeServiceEndVO> GetNextEmployeeServiceEnd(EmployeeServiceEndVO serviceEnd) =>
        await _dao.GetNextAsync<EmployeeServiceEndVO>(serviceEnd.Number) ?? serviceEnd;

    public async Task<EmployeeServiceEndVO> GetPreviousEmployeeServiceEnd(EmployeeServiceEndVO serviceEnd) =>
        await _dao.GetPreviousAsync<EmployeeServiceEndVO>(serviceEnd.Number) ?? serviceEnd;

    public Task<IList<EmployeeServiceEndVO>> GetEmployeeServiceEndListBy(Search search) =>
        _dao.GetListBy(search.FromDate, search.ToDate, search.FromCode, search.ToCode, search.Employee?.Id ?? Guid.Empty, search.Note);

    /// <summary>The employee's vacation orders whose type is deducted from the service.</summary>
    public Task<IList<VacationOrderVO>> getDeductedVacationOrders(Guid employeeId) => new VacationDAO().GetDeductedOrders(employeeId);

    /// <summary>The days from joining to the service end, both included.</summary>
    public decimal getWorkingDays(DateTime joiningDate, DateTime serviceEndDate) =>
        serviceEndDate.Date < joiningDate.Date ? 0 : (serviceEndDate.Date - joiningDate.Date).Days + 1;

    /// <summary>A number of days as years (of 365 days), months (of 30) and days.</summary>
    public string getWorkingDays_Words(int days)
    {
        int years = days / 365, months = days % 365 / 30, rest = days % 365 % 30;
        return AppBaseEntity.RightToLeft
            ? $"{years} سنة، {months} شهر، {rest} يوم"
            : $"{years} Years, {months} Months, {rest} Days";
    }

    /// <summary>
    /// Sets the days served, the deducted vacation days and the balance, and returns the amount of
    /// the status rule: its fixed amount, or its equation over the salary elements, where
    /// [WorkingDays], [WorkingYears] and [WorkingDaysBalance] stand for the service.
    /// </summary>
    public async Task<decimal> AmountCalaculate(EmployeeServiceEndVO serviceEnd)
    {
        await SetDays(serviceEnd);
        var rule = serviceEnd.StatusOnceOffCalculation;
        if (rule == null || serviceEnd.Employee == null)
            return serviceEnd.Amount;
        if (rule.IsFixedAmount || rule.Type == OnceOffCalculationSettingVO.Types.Fixed || string.IsNullOrWhiteSpace(rule.MathEquation))
            return serviceEnd.Amount = rule.Amount;
        var items = await new EmployeeDAO().GetSalaryElementItemsByEmployee(serviceEnd.Employee.Id);
        decimal amount = SalaryFormula.Evaluate(rule.MathEquation, name => name.ToLowerInvariant() switch
        {
            "workingdays" => serviceEnd.WorkingDays,
            "workingyears" => Math.Round(serviceEnd.WorkingDaysBalance / 365m, 4),
            "workingdaysbalance" => serviceEnd.WorkingDaysBalance,
            _ => SalaryFormula.ValueOf(name, items),
        });
        return serviceEnd.Amount = Math.Round(amount, AppBaseEntity.Fraction);
    }

    private async Task SetDays(EmployeeServiceEndVO serviceEnd)
    {
        if (serviceEnd.Employee == null)
            return;
        serviceEnd.WorkingDays = getWorkingDays(serviceEnd.Employee.JoiningDate, serviceEnd.ActualServiceEndDate);
        serviceEnd.DeductedVacationOrders ??= await getDeductedVacationOrders(serviceEnd.Employee.Id);
        serviceEnd.DeductedVacationDays = serviceEnd.DeductedVacationOrders
            .Where(o => o.FromDate.Date <= serviceEnd.ActualServiceEndDate.Date).Sum(o => o.VacationDays);
        serviceEnd.WorkingDaysBalance = serviceEnd.WorkingDays - serviceEnd.DeductedVacationDays;
    }

    /// <summary>
    /// Checks and saves the service end (one per employee, not before joining) and ends the
    /// employee's service at its date.
    /// </summary>
    public async Task<string> Persist(EmployeeServiceEndVO serviceEnd)
    {
        var employee = serviceEnd.Employee ?? throw new Business.BEException("Employee", Business.BEException.MessageNumber.FieldIsRequired);
        if (serviceEnd.ActualServiceEndDate.Date < employee.JoiningDate.Date)
            throw new Business.BEException("Service End Date", Business.BEException.MessageNumber.DateLessThan);
        if (await _dao.HasServiceEnd(employee.Id, serviceEnd.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "تم إنهاء خدمة هذا الموظف من قبل"
                : $"The service of {employee.Name} has already been ended");
        await SetDays(serviceEnd);
        if (serviceEnd.Number == 0 || await _dao.IsNumberExist<EmployeeServiceEndVO>(serviceEnd.Id, serviceEnd.Number))
            (serviceEnd.Number, serviceEnd.Code) = await _dao.GetNextNumberAndCode<EmployeeServiceEndVO>();
        if (string.IsNullOrEmpty(serviceEnd.Code))
            serviceEnd.Code = serviceEnd.Number.ToString();
        employee.ServiceEndDate = serviceEnd.ActualServiceEndDate.Date;
        await _dao.UpdateAsync(employee, nameof(EmployeeVO.ServiceEndDate), employee.ServiceEndDate);
        return await _dao.PersistAsync(serviceEnd);
    }

    /// <summary>Deletes the service end; the employee is in service again.</summary>
    public async Task<string> Delete(EmployeeServiceEndVO serviceEnd)
    {
        if (serviceEnd == null || serviceEnd.Id == Guid.Empty)
            return "";
        string message = await _dao.DeleteAsync(serviceEnd);
        if (serviceEnd.Employee != null)
            await _dao.UpdateAsync(serviceEnd.Employee, nameof(EmployeeVO.ServiceEndDate), null);
        return message;
    }
}
