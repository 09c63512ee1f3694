/*
 * Calculates and stores vacation entitlements. A calculation names a vacation type and an end
 * date. CalculateVacationEmployee rebuilds its lines, one for each employee in service, each
 * covering the days since that employee's previous calculation for the type, or since joining.
 * Persist requires a type and at least one line before saving, so calculating must come first.
 * Browsing returns an empty calculation instead of null.
 */
using Data;
using Data.DAO.HR.Vacation;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;

namespace FDM.HR.Vacation;

/// <summary>
/// Vacation calculations: the days of a vacation type each employee earned from his last
/// calculation (or joining) to the calculation's end date, at VacationDays per ForYears years.
/// </summary>
public class VacationEmployeeFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddYears(-1);
        /// <summary>
        /// To defaults to tomorrow, so calculations made today fall inside the window.
        /// </summary>
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromNumber { get; set; }
        public int ToNumber { get; set; }
        public EmployeeVO Employee { get; set; }
        public IList<Guid> EmployeeIds { get; set; } = new List<Guid>();
        public BranchVO Branch { get; set; }
        public VacationVO Vacation { get; set; }
        public string Note { get; set; }
        public IList<Guid> UserIds { get; set; } = new List<Guid>();
    }

    private readonly VacationDAO _dao = new();

    public async Task<VacationEmployeeVO> GetNewVacationCalculation()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<VacationEmployeeVO>();
        return new VacationEmployeeVO { Number = number, Code = code, CalculationDate = DateTime.Today, CalculateTo = DateTime.Today, CalcAllEmployees = true };
    }

    public Task<VacationEmployeeVO> GetById(Guid id) => _dao.GetBy<VacationEmployeeVO>(id);

    public VacationEmployeeVO GetFirstVacationCalculation() => Found(_dao.GetFirst<VacationEmployeeVO>());

    public VacationEmployeeVO GetLastVacationCalculation() => Found(_dao.GetLast<VacationEmployeeVO>());

    public VacationEmployeeVO GetNextVacationCalculation(int number) => Found(_dao.GetNext<VacationEmployeeVO>(number));

    public VacationEmployeeVO GetPreviousVacationCalculation(int number) => Found(_dao.GetPrevious<VacationEmployeeVO>(number));

    public Task<IList<VacationEmployeeDetailVO>> GetVacationEmployeeDetailListBy(Search search)
    {
        // Copied so that adding the single Employee never changes the caller's EmployeeIds list.
        var ids = new List<Guid>(search.EmployeeIds);
        if (search.Employee != null && !ids.Contains(search.Employee.Id))
            ids.Add(search.Employee.Id);
        return _dao.GetCalculationDetailsBy(search.From, search.To, search.FromNumber, search.ToNumber, ids,
            search.Branch?.Id ?? Guid.Empty, search.Vacation?.Id ?? Guid.Empty);
    }

    /// <summary>Makes the calculation's lines anew for its employees (all, one or a department's).</summary>
    public async Task<string> CalculateVacationEmployee(VacationEmployeeVO calculation)
    {
        var vacation = calculation.Vacation ?? throw new Business.BEException("Vacation", Business.BEException.MessageNumber.FieldIsRequired);
        // ForYears is the divisor of the rate, so zero or a negative value is refused before any
        // line is made.
        if (vacation.ForYears <= 0)
            throw new Business.BEException("For Years", Business.BEException.MessageNumber.MustBeGreaterThanZero);
        var to = calculation.CalculateTo.Date;
        // CalcAllEmployees sends Guid.Empty for both filters. Otherwise the chosen employee and
        // department are passed, with Guid.Empty for whichever is not set.
        var employees = await _dao.GetEmployeesInService(calculation.CalcAllEmployees ? Guid.Empty : calculation.Employee?.Id ?? Guid.Empty,
            calculation.CalcAllEmployees ? Guid.Empty : calculation.Department?.Id ?? Guid.Empty, to);
        // Old lines are dropped, so recalculating always replaces the whole set.
        calculation.VacationEmployeeDetails.Clear();
        foreach (var employee in employees)
        {
            // This calculation's own Id is passed so recalculating it does not start after its own
            // earlier lines.
            var last = await _dao.GetLastCalculatedTo(employee.Id, vacation.Id, calculation.Id);
            // Starts the day after the last calculated end. Someone never calculated starts from
            // joining.
            var from = last.HasValue ? last.Value.Date.AddDays(1) : employee.JoiningDate.Date;
            // Counting stops at the service end date when that comes before the calculation's end.
            var end = employee.ServiceEndDate.HasValue && employee.ServiceEndDate.Value.Date < to ? employee.ServiceEndDate.Value.Date : to;
            // Employees already calculated up to or past the end date get no line.
            if (end < from)
                continue;
            // Both ends are included, so from and end on the same day count as 1 day.
            int days = (end - from).Days + 1;
            calculation.VacationEmployeeDetails.Add(new VacationEmployeeDetailVO
            {
                VacationEmployee = calculation,
                Employee = employee,
                CalculateFrom = from,
                CalculateTo = end,
                VacationDays = Math.Round(days * (decimal)vacation.VacationDays / (vacation.ForYears * 365m), 2),
            });
        }
        return AppBaseEntity.RightToLeft
            ? $"تم احتساب الإجازات لـ {calculation.VacationEmployeeDetails.Count} موظف"
            : $"Vacations have been calculated for {calculation.VacationEmployeeDetails.Count} employees";
    }

    /// <summary>Saves the calculation: it needs a vacation type and lines.</summary>
    public async Task<string> Persist(VacationEmployeeVO calculation)
    {
        if (calculation.Vacation == null)
            throw new Business.BEException("Vacation", Business.BEException.MessageNumber.FieldIsRequired);
        if (calculation.VacationEmployeeDetails.Count == 0)
            throw new Business.BEException("Employees", Business.BEException.MessageNumber.Required);
        // A clashing or missing number is replaced by the next free number and its code rather
        // than rejected.
        if (calculation.Number == 0 || await _dao.IsNumberExist<VacationEmployeeVO>(calculation.Id, calculation.Number))
            (calculation.Number, calculation.Code) = await _dao.GetNextNumberAndCode<VacationEmployeeVO>();
        if (string.IsNullOrEmpty(calculation.Code))
            calculation.Code = calculation.Number.ToString();
        return await _dao.PersistAsync(calculation);
    }

    public Task<string> Delete(VacationEmployeeVO calculation) => _dao.DeleteAsync(calculation);

    /// <summary>The screens read an empty Id as "no such record".</summary>
    private static VacationEmployeeVO Found(VacationEmployeeVO calculation) => calculation ?? new VacationEmployeeVO();
}
