using Data;
using Data.DAO.HR.Salary;
using Data.DAO.HR.Vacation;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.HR.Vacation;

namespace FDM.HR.Salaray;

/// <summary>
/// Monthly salary runs: each employee's basic salary, allowances and deductions from the active
/// salary element (in proportion to the days paid: in service and not on unpaid vacation), plus
/// the once-off allowances and deductions effective in the month, less what is ignored.
/// </summary>
public class SalaryCalculationFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddMonths(-1);
        public DateTime To { get; set; } = DateTime.Today;
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public EmployeeVO Employee { get; set; }
        public BranchVO Branch { get; set; }
        public ProjectVO Project { get; set; }
        public ClassificationVO Classification { get; set; }
        public string Note { get; set; }
        public IList<Guid> UserIds { get; set; } = new List<Guid>();
        public IList<Guid> DepartmentIds { get; set; } = new List<Guid>();
        public CommonVO.ToggleOption ShowZeroSalary { get; set; } = CommonVO.ToggleOption.Yes;
    }

    private readonly SalaryCalculationDAO _dao = new();

    public Task<SalaryCalculationVO> GetById(Guid id) => _dao.GetBy<SalaryCalculationVO>(id);

    public SalaryCalculationVO GetFirstSalaryCalculation() => Found(_dao.GetFirst<SalaryCalculationVO>());

    public SalaryCalculationVO GetLastSalaryCalculation() => Found(_dao.GetLast<SalaryCalculationVO>());

    public SalaryCalculationVO GetNextSalaryCalculation(int number) => Found(_dao.GetNext<SalaryCalculationVO>(number));

    public SalaryCalculationVO GetPreviousSalaryCalculation(int number) => Found(_dao.GetPrevious<SalaryCalculationVO>(number));

    /// <summary>The run of the code (or number); a new empty run when there is none.</summary>
    public async Task<SalaryCalculationVO> GetSalaryCalculationBy(string code) => Found(await _dao.GetByCodeOrNumber<SalaryCalculationVO>(code));

    public Task<IList<SalaryCalculationVO>> GetSalaryCalculationListBy(Search search) =>
        _dao.GetListBy(search.From, search.To, search.FromCode, search.ToCode, search.Employee?.Id ?? Guid.Empty,
            search.Branch?.Id ?? Guid.Empty, search.Note, search.DepartmentIds);

    public Task<IList<ClassificationVO>> GetClassificationBy(string text, ClassificationVO.ClassificationTypes type) =>
        _dao.GetClassificationBy(text, type);

    public Task<IList<UserVO>> GetAllUsersForSearch() => _dao.GetUsers();

    /// <summary>The stored employee rows of the runs of the months from From to To (whole months).</summary>
    public async Task<IList<SalaryCalcEmployeeVO>> GetSalaryCalcEmployeeBy(Search search)
    {
        var rows = await CalcRowsBy(search);
        return rows.Select(o => o.Row)
            .Where(o => search.ShowZeroSalary != CommonVO.ToggleOption.No || o.NetSalaryTotal != 0)
            .ToList();
    }

    /// <summary>The rows to print, read again from the database with their employees.</summary>
    public async Task<IList<SalaryCalcEmployeeVO>> GetEmployeesFor(IList<SalaryCalcEmployeeVO> rows)
    {
        var result = new List<SalaryCalcEmployeeVO>();
        foreach (var row in rows)
        {
            var stored = row.Id == Guid.Empty ? null : await _dao.GetBy<SalaryCalcEmployeeVO>(row.Id);
            result.Add(stored ?? row);
        }
        return result;
    }

    /// <summary>
    /// One line per salary element of each employee of the runs in the months: the basic salary, the
    /// allowances and deductions of the employee's salary element in proportion to the days paid, and
    /// the once-off lines the run paid.
    /// </summary>
    public async Task<IList<SalaryMonthlyReportVO>> GetSalaryMonthlyReport(Search search)
    {
        var lines = new List<SalaryMonthlyReportVO>();
        foreach (var (calculation, row) in await CalcRowsBy(search))
            lines.AddRange(await ElementLines(calculation, row));
        return lines;
    }

    /// <summary>The element lines of a paid row: the salary element's lines in proportion to the days paid, and the once-off lines.</summary>
    private async Task<IList<SalaryMonthlyReportVO>> ElementLines(SalaryCalculationVO calculation, SalaryCalcEmployeeVO row)
    {
        var lines = new List<SalaryMonthlyReportVO>();
        var monthEnd = calculation.SalaryMonth.AddMonths(1).AddDays(-1);
        var element = await _dao.GetActiveSalaryElement(row.Employee.Id, monthEnd);
        decimal ratio = await PaidRatio(row.Employee, calculation.SalaryMonth);
        if (element != null)
            foreach (var item in element.SalaryElementItems)
                lines.Add(new SalaryMonthlyReportVO
                {
                    Employee = row.Employee,
                    SalaryCalculation = calculation,
                    Element = item.Element,
                    ElementKind = item.ElementKind,
                    Amount = Round(item.Amount * ratio),
                });
        foreach (var item in row.SalaryOnceOffItems)
            lines.Add(new SalaryMonthlyReportVO
            {
                Employee = row.Employee,
                SalaryCalculation = calculation,
                Element = item.Element,
                ElementKind = IsDeduction(item) ? SalaryElementItemVO.ElementKinds.Deduction : SalaryElementItemVO.ElementKinds.Allowance,
                Amount = item.Amount,
            });
        return lines;
    }

    /// <summary>
    /// Posts the saved run as an entry voucher: each element's account is debited with the basic
    /// salary and allowances and credited with the deductions, and each employee's accrued salary
    /// account is credited with his net. The run keeps the voucher; a run is posted once.
    /// </summary>
    public async Task<string> createSalaryEntryVoucher(SalaryCalculationVO calculation)
    {
        if (calculation.Id == Guid.Empty)
            throw new InvalidOperationException(AppBaseEntity.RightToLeft ? "يجب حفظ مسير الرواتب أولا" : "Save the salary calculation first");
        if (calculation.EntryVoucher != null && calculation.EntryVoucher.Id != Guid.Empty)
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "تم إنشاء سند قيد لهذا المسير من قبل"
                : "An entry voucher has already been made for this salary calculation");
        var property = await _dao.GetEntryVoucherProperty(calculation.Branch?.Id ?? Guid.Empty)
            ?? throw new InvalidOperationException(AppBaseEntity.RightToLeft ? "لا يوجد نوع سند قيد" : "No entry voucher type is set up");
        var date = calculation.CalcDate == default ? calculation.SalaryMonth.AddMonths(1).AddDays(-1) : calculation.CalcDate;
        var debits = new Dictionary<Data.VO.Accounts.AccountVO, decimal>();
        var credits = new Dictionary<Data.VO.Accounts.AccountVO, decimal>();
        void Add(Dictionary<Data.VO.Accounts.AccountVO, decimal> side, Data.VO.Accounts.AccountVO account, decimal amount)
        {
            var key = side.Keys.FirstOrDefault(o => o.Id == account.Id) ?? account;
            side[key] = (side.TryGetValue(key, out var sum) ? sum : 0) + amount;
        }
        foreach (var row in calculation.SalaryCalcEmployees.Where(o => o.Employee != null))
        {
            decimal net = 0;
            foreach (var line in await ElementLines(calculation, row))
            {
                if (line.Amount == 0)
                    continue;
                var account = line.Element?.Account ?? throw new InvalidOperationException(AppBaseEntity.RightToLeft
                    ? $"لا يوجد حساب للعنصر {line.Element?.Name}"
                    : $"The element {line.Element?.Name} has no account");
                bool deduction = line.ElementKind is SalaryElementItemVO.ElementKinds.Deduction or SalaryElementItemVO.ElementKinds.Deductions;
                Add(deduction ? credits : debits, account, line.Amount);
                net += deduction ? -line.Amount : line.Amount;
            }
            if (net == 0)
                continue;
            var accrued = row.Employee.AccruedSalaryAccount ?? throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? $"لا يوجد حساب رواتب مستحقة للموظف {row.Employee.Name}"
                : $"The employee {row.Employee.Name} has no accrued salary account");
            if (net > 0)
                Add(credits, accrued, net);
            else
                Add(debits, accrued, -net);
        }
        if (debits.Count == 0)
            throw new InvalidOperationException(AppBaseEntity.RightToLeft ? "لا توجد مبالغ للقيد" : "There are no amounts to post");

        int number = await _dao.GetNextVoucherNumber(property.Id);
        var note = $"{(AppBaseEntity.RightToLeft ? "مسير رواتب" : "Salary calculation")} {calculation.Code} {calculation.SalaryMonth:yyyy-MM}";
        var voucher = new Data.VO.Accounts.VoucherVO
        {
            Number = number,
            Code = number,
            VoucherKind = Data.VO.Accounts.VoucherVO.VoucherKinds.Entry,
            VoucherProperty = property,
            VoucherDate = date,
            Branch = calculation.Branch ?? property.Branch,
            Currency = property.Currency,
            FinancialYear = await _dao.GetFinancialYear(date),
            IsPost = property.IsPost,
            Note = note,
        };
        foreach (var pair in debits)
            voucher.VoucherItems.Add(new Data.VO.Accounts.VoucherItemVO { Account = pair.Key, InputDebit = pair.Value, LocalDebit = pair.Value, Note = note });
        foreach (var pair in credits)
            voucher.VoucherItems.Add(new Data.VO.Accounts.VoucherItemVO { Account = pair.Key, InputCredit = pair.Value, LocalCredit = pair.Value, Note = note });
        voucher.LocalTotal = debits.Values.Sum();
        await _dao.PersistAsync(voucher);
        calculation.EntryVoucher = voucher;
        await _dao.UpdateAsync(calculation, nameof(SalaryCalculationVO.EntryVoucher), voucher);
        return AppBaseEntity.RightToLeft ? $"تم إنشاء سند القيد {voucher.Code}" : $"Entry voucher {voucher.Code} has been made";
    }

    /// <summary>
    /// Calculates the run's month for its employees (all, one, a department, and those added by
    /// hand); employees another run already paid for the month are left out.
    /// </summary>
    public async Task<SalaryCalculationVO> CalculateSalary(SalaryCalculationVO calculation, List<Guid> employeeIdsInclude)
    {
        var month = new DateTime(calculation.SalaryMonth.Year, calculation.SalaryMonth.Month, 1);
        var monthEnd = month.AddMonths(1).AddDays(-1);
        calculation.SalaryMonth = month;
        if (calculation.CalcDate == default)
            calculation.CalcDate = DateTime.Today;

        // A new run's screen hands over its still unbound employee grid: no rows.
        calculation.SalaryCalcEmployees ??= [];
        var include = new List<Guid>(employeeIdsInclude ?? []);
        include.AddRange(calculation.SalaryCalcEmployees.Where(o => o.Employee != null).Select(o => o.Employee.Id));
        var employees = await _dao.GetEmployeesToCalculate(calculation.CalcAllEmployees, calculation.Employee?.Id ?? Guid.Empty,
            calculation.Department?.Id ?? Guid.Empty, calculation.Branch?.Id ?? Guid.Empty, include, month, monthEnd);

        var rows = new List<SalaryCalcEmployeeVO>();
        foreach (var employee in employees)
        {
            if (await _dao.IsEmployeeCalculated(employee.Id, month, monthEnd, calculation.Id))
                continue;
            var old = calculation.SalaryCalcEmployees.FirstOrDefault(o => o.Employee?.Id == employee.Id);
            rows.Add(await CalculateEmployee(calculation, employee, old, month, monthEnd));
        }
        calculation.SalaryCalcEmployees = rows;
        if (string.IsNullOrEmpty(calculation.Code) && calculation.Id == Guid.Empty)
        {
            calculation.Number = await _dao.getLastNumber() + 1;
            calculation.Code = calculation.Number.ToString();
        }
        return calculation;
    }

    private async Task<SalaryCalcEmployeeVO> CalculateEmployee(SalaryCalculationVO calculation, EmployeeVO employee,
        SalaryCalcEmployeeVO old, DateTime month, DateTime monthEnd)
    {
        var row = new SalaryCalcEmployeeVO
        {
            Employee = employee,
            Note = old?.Note ?? calculation.Note,
            Reference = old?.Reference,
            ServiceEndDate = employee.ServiceEndDate ?? default,
        };
        int monthDays = await _dao.GetMonthDays(month);
        decimal ratio = await PaidRatio(employee, month);
        row.WorkingDays = Math.Round(monthDays * ratio, 2);

        var element = await _dao.GetActiveSalaryElement(employee.Id, monthEnd);
        if (element != null)
        {
            row.BasicSalary = Round(element.BasicSaraly * ratio);
            row.AllowanceTotal = Round(element.AllowanceSum * ratio);
            row.DeductionTotal = Round(element.DeductionSum * ratio);
        }

        foreach (var item in await _dao.GetOnceOffItemsToCalculate(employee.Id, month, monthEnd))
        {
            bool deduction = IsDeduction(item);
            if (deduction ? calculation.IgnorOnceOffDeduction : calculation.IgnorOnceOffAllowance)
                continue;
            row.SalaryOnceOffItems.Add(item);
            if (deduction)
                row.OnceOffDeductionTotal += item.Amount;
            else
                row.OnceOffAllowanceTotal += item.Amount;
        }
        return row;
    }

    /// <summary>
    /// The part of the month paid: the days in service (the whole month counts 1) less the days of
    /// unpaid vacations (half of those of half-paid ones).
    /// </summary>
    private async Task<decimal> PaidRatio(EmployeeVO employee, DateTime month)
    {
        var monthEnd = month.AddMonths(1).AddDays(-1);
        var first = employee.JoiningDate.Date > month ? employee.JoiningDate.Date : month;
        var last = employee.ServiceEndDate.HasValue && employee.ServiceEndDate.Value.Date < monthEnd ? employee.ServiceEndDate.Value.Date : monthEnd;
        if (last < first)
            return 0;
        int monthDays = await _dao.GetMonthDays(month);
        decimal days = first == month && last == monthEnd ? monthDays : Math.Min(monthDays, (last - first).Days + 1);
        foreach (var order in await new VacationDAO().GetUnpaidOrders(employee.Id, first, last))
            days -= order.VacationOrderDetails.Count(o => o.VacationDate.Date >= first && o.VacationDate.Date <= last)
                * (order.Vacation.SalaryEffect == VacationVO.SalaryEffects.HalfPaid ? 0.5m : 1m);
        return Math.Max(0, days) / monthDays;
    }

    private static bool IsDeduction(SalaryOnceOffItemVO item) =>
        item.Element?.EntityKind == HRDictionaryVO.EntityKinds.OnceOffDeduction
        || item.SalaryOnceOff?.Kind is SalaryOnceOffVO.Kinds.Deduction;

    private static decimal Round(decimal value) => Math.Round(value, AppBaseEntity.Fraction);

    /// <summary>Copies the run's note to every employee row.</summary>
    public void NoteUpdate(ref SalaryCalculationVO calculation)
    {
        foreach (var row in calculation.SalaryCalcEmployees)
            row.Note = calculation.Note;
    }

    /// <summary>Saves the run: it needs employees, and a new one gets the next number as its code.</summary>
    public async Task<string> Persist(SalaryCalculationVO calculation)
    {
        if (calculation.SalaryCalcEmployees.Count == 0)
            throw new Business.BEException("Employees", Business.BEException.MessageNumber.Required);
        if (calculation.Id == Guid.Empty && (calculation.Number == 0 || await _dao.IsNumberExist<SalaryCalculationVO>(calculation.Id, calculation.Number)))
        {
            calculation.Number = await _dao.getLastNumber() + 1;
            calculation.Code = calculation.Number.ToString();
        }
        return await _dao.Persist(calculation);
    }

    /// <summary>Deletes the run unless its entry voucher is posted; its once-off lines can be paid again.</summary>
    public async Task<string> Delete(SalaryCalculationVO calculation)
    {
        if (calculation.EntryVoucher != null && calculation.EntryVoucher.Id != Guid.Empty)
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف مسير رواتب له سند قيد"
                : "A salary calculation with an entry voucher can't be deleted");
        return await _dao.Delete(calculation);
    }

    private async Task<IList<(SalaryCalculationVO Calculation, SalaryCalcEmployeeVO Row)>> CalcRowsBy(Search search)
    {
        var from = new DateTime(search.From.Year, search.From.Month, 1);
        var to = new DateTime(search.To.Year, search.To.Month, 1).AddMonths(1);
        return await _dao.GetCalcEmployeesBy(from, to, search.FromCode, search.ToCode, search.Employee?.Id ?? Guid.Empty,
            search.Branch?.Id ?? Guid.Empty, search.Note, search.DepartmentIds, search.Classification?.Id ?? Guid.Empty,
            search.Project?.Id ?? Guid.Empty);
    }

    /// <summary>The screens read an empty Id as "no such run".</summary>
    private static SalaryCalculationVO Found(SalaryCalculationVO calculation) => calculation ?? new SalaryCalculationVO();
}
