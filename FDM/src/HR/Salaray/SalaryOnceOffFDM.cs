using System.Collections;
using System.Data;
using Data;
using Data.CommonMethods;
using Data.DAO.HR;
using Data.DAO.HR.Salary;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;

namespace FDM.HR.Salaray;

/// <summary>Once-off allowances and deductions: batches of lines (employee, element, amount) paid by the salary run of their effective month.</summary>
public class SalaryOnceOffFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddMonths(-1);
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public EmployeeVO Employee { get; set; }
        public BranchVO Branch { get; set; }
        public SalaryOnceOffVO.Kinds? Kind { get; set; }
        public string Note { get; set; }
        public IList<Guid> UserIds { get; set; } = new List<Guid>();
        /// <summary>Dates are the effective dates when set, else the once-off dates.</summary>
        public bool isEffectiveDate { get; set; }
    }

    private readonly SalaryOnceOffDAO _dao = new();

    public async Task<SalaryOnceOffVO> GetNewSalaryOnceOff(SalaryOnceOffVO.Kinds kind)
    {
        var (number, code) = await _dao.GetNextNumberAndCode<SalaryOnceOffVO>();
        return new SalaryOnceOffVO { Kind = kind, Number = number, Code = code, OnceOffDate = DateTime.Today, EffectiveDate = DateTime.Today };
    }

    /// <summary>A new batch for the several lines of one employee; the screen's line list is emptied.</summary>
    public async Task<SalaryOnceOffVO> GetNewMultipleDeductionsAndAllowances(SalaryOnceOffVO.Kinds kind, IList<SalaryOnceOffItemVO> items)
    {
        var onceOff = await GetNewSalaryOnceOff(kind);
        onceOff.MultiEntryCode = await _dao.GetNextMultiEntryCode();
        items.Clear();
        return onceOff;
    }

    /// <summary>The stored batch; the lines of its multiple entry (each in a batch of its own date) copied into the screen's line list.</summary>
    public async Task<SalaryOnceOffVO> GetMultipleDeductionsAndAllowancesById(SalaryOnceOffVO onceOff, IList<SalaryOnceOffItemVO> items)
    {
        var stored = await _dao.GetBy<SalaryOnceOffVO>(onceOff.Id) ?? onceOff;
        items.Clear();
        foreach (var item in (await _dao.GetByMultiEntryCode(stored.MultiEntryCode)).SelectMany(o => o.SalaryOnceOffItems))
            items.Add(item);
        return stored;
    }

    public async Task<SalaryOnceOffVO> GetById(Guid id) => OutOfSession(await _dao.GetBy<SalaryOnceOffVO>(id));

    public async Task<SalaryOnceOffVO> GetFirstSalaryOnceOff() => Found(await _dao.GetFirstAsync<SalaryOnceOffVO>());

    public async Task<SalaryOnceOffVO> GetLastSalaryOnceOff() => Found(await _dao.GetLastAsync<SalaryOnceOffVO>());

    public async Task<SalaryOnceOffVO> GetNextSalaryOnceOff(int number) => Found(await _dao.GetNextAsync<SalaryOnceOffVO>(number));

    public async Task<SalaryOnceOffVO> GetPreviousSalaryOnceOff(int number) => Found(await _dao.GetPreviousAsync<SalaryOnceOffVO>(number));

    public async Task<SalaryOnceOffVO> GetSalaryOnceOffBy(string text) => Found(await _dao.GetByCodeOrNumber<SalaryOnceOffVO>(text));

    public Task<IList<SalaryOnceOffVO>> GetSalaryOnceOffListBy(Search search) =>
        _dao.GetListBy(search.From, search.To, search.isEffectiveDate, search.FromCode, search.ToCode, search.Kind,
            search.Employee?.Id ?? Guid.Empty, search.Branch?.Id ?? Guid.Empty, search.Note);

    public Task<IList<SalaryOnceOffItemVO>> GetByItemSearch(Search search) =>
        _dao.GetItemsBy(search.From, search.To, search.isEffectiveDate, search.FromCode, search.ToCode, search.Kind,
            search.Employee?.Id ?? Guid.Empty, search.Branch?.Id ?? Guid.Empty, search.Note);

    public Task<IList<UserVO>> GetAllUsersForSearch() => _dao.GetUsers();

    /// <summary>The look-up lists of the line grid: [0] the cost centers, [1] the projects.</summary>
    public async Task<ArrayList> GetSalaryOnceOffObjects() => [await _dao.GetCostCenters(), await _dao.GetProjects()];

    /// <summary>
    /// The element amount as a percentage of the basic salary; as a formula (isFormula) it is
    /// evaluated over the basic salary as the base class does.
    /// </summary>
    public object FormulaCalculation(string amount, decimal basicSalary, bool isFormula) =>
        isFormula ? (object)FormulaCalculation(amount, basicSalary) : Math.Round(SalaryFormula.PercentOf(amount, basicSalary), AppBaseEntity.Fraction);

    /// <summary>
    /// The amount of a line from its once-off rule: the rule's fixed amount, or its equation over the
    /// employee's salary elements and the line's [Quantity]; with no rule, the element's amount (a percentage of the basic
    /// salary for a percentage element).
    /// </summary>
    public async Task<decimal> AmountCalaculate(SalaryOnceOffItemVO item)
    {
        var items = item.Employee == null ? [] : await _dao.GetActiveSalaryElementItems(item.Employee.Id);
        return Math.Round(AmountOf(item.OnceOffCalculation, item.Element, items, item.Quantity), AppBaseEntity.Fraction);
    }

    internal static decimal AmountOf(OnceOffCalculationSettingVO rule, HRDictionaryVO element, IList<SalaryElementItemVO> items, decimal quantity = 1)
    {
        if (rule != null)
        {
            if (rule.IsFixedAmount || rule.Type == OnceOffCalculationSettingVO.Types.Fixed || string.IsNullOrWhiteSpace(rule.MathEquation))
                return rule.Amount;
            return SalaryFormula.Evaluate(rule.MathEquation, name => name.Equals(HelperName.Quantity, StringComparison.OrdinalIgnoreCase)
                ? quantity : SalaryFormula.ValueOf(name, items));
        }
        if (element == null)
            return 0;
        decimal basic = SalaryFormula.ValueOf("Basic", items);
        return element.AmountKind switch
        {
            HRDictionaryVO.AmountKinds.Percentage => basic * element.Amount / 100m,
            HRDictionaryVO.AmountKinds.Ratio => basic * element.Amount / 100m,
            _ => element.Amount,
        };
    }

    /// <summary>
    /// Checks and saves the batch: lines need an employee and an element (blank grid lines are
    /// dropped); a line a salary run has paid can't be changed. The saved batch leaves the shared session (see OutOfSession).
    /// </summary>
    public async Task<string> Persist(SalaryOnceOffVO onceOff)
    {
        foreach (var blank in onceOff.SalaryOnceOffItems.Where(o => o.Element == null && o.Employee == null).ToList())
            onceOff.SalaryOnceOffItems.Remove(blank);
        if (onceOff.SalaryOnceOffItems.Count == 0)
            throw new Business.BEException("Items", Business.BEException.MessageNumber.Required);
        foreach (var item in onceOff.SalaryOnceOffItems)
        {
            if (item.Employee == null)
                throw new Business.BEException("Employee", Business.BEException.MessageNumber.FieldIsRequired);
            if (item.Element == null)
                throw new Business.BEException("Element", Business.BEException.MessageNumber.FieldIsRequired);
            item.SalaryOnceOff = onceOff;
        }
        if (onceOff.EffectiveDate == default)
            onceOff.EffectiveDate = onceOff.OnceOffDate;
        if (onceOff.Number == 0 || await _dao.IsNumberExist<SalaryOnceOffVO>(onceOff.Id, onceOff.Number))
            (onceOff.Number, onceOff.Code) = await _dao.GetNextNumberAndCode<SalaryOnceOffVO>();
        if (string.IsNullOrEmpty(onceOff.Code))
            onceOff.Code = onceOff.Number.ToString();
        string message = await _dao.PersistAsync(onceOff);
        OutOfSession(onceOff);
        return message;
    }

    /// <summary>
    /// Saves several lines for one employee: each line stays in its own batch, of the line's effective date, given the
    /// entry's kind, multiple entry code, date, note and branch; a batch of the entry left with no line is deleted.
    /// </summary>
    public async Task<string> Persist(SalaryOnceOffVO onceOff, List<SalaryOnceOffItemVO> items, EmployeeVO employee)
    {
        if (employee == null)
            throw new Business.BEException("Employee", Business.BEException.MessageNumber.FieldIsRequired);
        if (items.Count == 0)
            throw new Business.BEException("Items", Business.BEException.MessageNumber.Required);
        var batches = items.Select(o => o.SalaryOnceOff).Distinct().ToList();
        foreach (var emptied in (await _dao.GetByMultiEntryCode(onceOff.MultiEntryCode)).Where(o => !batches.Any(b => b.Id == o.Id)))
            await Delete(emptied);
        string message = "";
        foreach (var batch in batches)
        {
            (batch.Kind, batch.MultiEntryCode, batch.OnceOffDate, batch.Note) = (onceOff.Kind, onceOff.MultiEntryCode, onceOff.OnceOffDate, onceOff.Note);
            batch.Branch = onceOff.Branch ?? employee.Branch;
            foreach (var removed in batch.SalaryOnceOffItems.Where(o => !items.Contains(o)).ToList())
                batch.SalaryOnceOffItems.Remove(removed);
            foreach (var item in items.Where(o => o.SalaryOnceOff == batch && !batch.SalaryOnceOffItems.Contains(o)))
                batch.SalaryOnceOffItems.Add(item);
            foreach (var item in batch.SalaryOnceOffItems)
                item.Employee = employee;
            message = await Persist(batch);
        }
        return message;
    }

    /// <summary>Deletes the batch unless a salary run has paid one of its lines; time sheets it paid can be calculated again.</summary>
    public async Task<string> Delete(SalaryOnceOffVO onceOff)
    {
        if (onceOff == null || onceOff.Id == Guid.Empty)
            return "";
        if (onceOff.SalaryOnceOffItems.Any(o => o.IsCalculated))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "تم احتساب بعض البنود في مسير الرواتب ولا يمكن الحذف"
                : "Some lines have been paid in a salary calculation; the once-off can't be deleted");
        await _dao.ReleaseTimeSheetLogs(onceOff.Id);
        return await _dao.DeleteAsync(onceOff);
    }

    /// <summary>
    /// Imports once-off lines of the kind: EmployeeNumber, Element (code or name), Amount and, when
    /// present, Note and EffectiveDate; all good rows make one batch. Failed rows go to UnProcessRecords.
    /// </summary>
    public async Task<string> ImportSalaryOnceOff(SalaryOnceOffVO.Kinds kind, DataTable table, ExcelRecordMessages messages)
    {
        var employeeDAO = new EmployeeDAO();
        var elements = await new HRDictionaryDAO().GetAll<HRDictionaryVO>();
        var onceOff = await GetNewSalaryOnceOff(kind);
        foreach (DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                int number = Convert.ToInt32(EmployeeFDM.Cell(row, "EmployeeNumber") ?? "0");
                var employee = await employeeDAO.GetByNumber<EmployeeVO>(number)
                    ?? throw new InvalidOperationException($"Employee {number} is not found");
                string name = EmployeeFDM.Cell(row, "Element") ?? "";
                var element = elements.FirstOrDefault(o => o.Code == name || o.EnglishName == name || o.LocalName == name)
                    ?? throw new InvalidOperationException($"Element {name} is not found");
                if (EmployeeFDM.Cell(row, "EffectiveDate") is string date)
                    onceOff.EffectiveDate = Convert.ToDateTime(date);
                onceOff.SalaryOnceOffItems.Add(new SalaryOnceOffItemVO
                {
                    SalaryOnceOff = onceOff,
                    Employee = employee,
                    Element = element,
                    Amount = Convert.ToDecimal(EmployeeFDM.Cell(row, "Amount") ?? "0"),
                    Note = EmployeeFDM.Cell(row, "Note"),
                });
            }
            catch (Exception ex)
            {
                EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        messages.List = onceOff.SalaryOnceOffItems;
        if (onceOff.SalaryOnceOffItems.Count == 0)
            return "No lines have been imported";
        return await Persist(onceOff);
    }

    /// <summary>The screens read an empty Id as "no such record".</summary>
    private static SalaryOnceOffVO Found(SalaryOnceOffVO onceOff) => OutOfSession(onceOff) ?? new SalaryOnceOffVO();

    private static SalaryOnceOffVO OutOfSession(SalaryOnceOffVO onceOff) => OutOfSession(onceOff, o => o.SalaryOnceOffItems);
}
