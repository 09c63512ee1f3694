using System.Data;
using Data;
using Data.CommonMethods;
using Data.DAO.HR;
using Data.DAO.HR.Salary;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;

namespace FDM.HR.Salaray;

/// <summary>The fixed salary of each employee: basic salary, allowances and deductions in force from a date.</summary>
public class SalaryElementFDM : FDMBase
{
    public class Search
    {
        public DateTime From { get; set; } = DateTime.Today.AddYears(-1);
        public DateTime To { get; set; } = DateTime.Today.AddDays(1);
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public EmployeeVO Employee { get; set; }
        public BranchVO Branch { get; set; }
        public SalaryElementItemVO.ElementKinds? ElementKind { get; set; }
        public string Note { get; set; }
        public IList<Guid> UserIds { get; set; } = new List<Guid>();
        public SalaryElementVO.ElementStatus? ElementStatus { get; set; }
        public EmployeeVO.EmployeeStatuses EmployeeStatus { get; set; } = EmployeeVO.EmployeeStatuses.All;
    }

    private readonly SalaryElementDAO _dao = new();

    public async Task<SalaryElementVO> GetNewSalaryElement()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<SalaryElementVO>();
        return new SalaryElementVO { Number = number, Code = code, ElementDate = DateTime.Today, IsActive = true };
    }

    public async Task<SalaryElementVO> GetBy(Guid id) => OutOfSession(await _dao.GetBy<SalaryElementVO>(id));

    public async Task<SalaryElementVO> GetFirstSalaryElement() => Found(await _dao.GetFirstAsync<SalaryElementVO>());

    public async Task<SalaryElementVO> GetLastSalaryElement() => Found(await _dao.GetLastAsync<SalaryElementVO>());

    public async Task<SalaryElementVO> GetNextSalaryElement(int number) => Found(await _dao.GetNextAsync<SalaryElementVO>(number));

    public async Task<SalaryElementVO> GetPreviousSalaryElement(int number) => Found(await _dao.GetPreviousAsync<SalaryElementVO>(number));

    public async Task<SalaryElementVO> GetSalaryElementBy(string text) => Found(await _dao.GetByCodeOrNumber<SalaryElementVO>(text));

    public Task<IList<SalaryElementVO>> GetSalaryElementListBy(Search search) =>
        _dao.GetListBy(search.From, search.To, search.FromCode, search.ToCode, search.Employee?.Id ?? Guid.Empty,
            search.Branch?.Id ?? Guid.Empty, search.ElementKind, search.Note, search.ElementStatus, search.EmployeeStatus);

    public Task<IList<UserVO>> GetAllUsersForSearch() => _dao.GetUsers();

    /// <summary>False when the employee already has an active salary element (so no second one may be made).</summary>
    public async Task<bool> HasAnyActiveSalaryElement(EmployeeVO employee) =>
        employee == null || !await _dao.HasActiveElement(employee.Id, Guid.Empty);

    /// <summary>
    /// The element amount as a percentage of the basic salary; as a formula (isFormula) it is
    /// evaluated over the basic salary as the base class does.
    /// </summary>
    public object FormulaCalculation(string amount, decimal basicSalary, bool isFormula) =>
        isFormula ? (object)FormulaCalculation(amount, basicSalary) : Math.Round(SalaryFormula.PercentOf(amount, basicSalary), AppBaseEntity.Fraction);

    /// <summary>
    /// Checks and saves the salary element: an employee, at least one line with an element, and no
    /// other active salary element of the employee. Blank grid lines (no element, or the screen's new entry) are
    /// dropped; the saved element leaves the shared session (see OutOfSession).
    /// </summary>
    public async Task<string> Persist(SalaryElementVO element)
    {
        if (element.Employee == null)
            throw new Business.BEException("Employee", Business.BEException.MessageNumber.FieldIsRequired);
        foreach (var blank in element.SalaryElementItems.Where(o => o.Element == null || o.Element.Id == Guid.Empty).ToList())
            element.SalaryElementItems.Remove(blank);
        if (element.SalaryElementItems.Count == 0)
            throw new Business.BEException("Salary Elements", Business.BEException.MessageNumber.Required);
        if (element.IsActive && await _dao.HasActiveElement(element.Employee.Id, element.Id))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "يوجد لهذا الموظف بدلات و حسومات فعالة " + element.Employee.Name
                : "There is an active salary element for the employee " + element.Employee.Name);
        foreach (var item in element.SalaryElementItems)
            item.SalaryElement = element;
        if (element.Number == 0 || await _dao.IsNumberExist<SalaryElementVO>(element.Id, element.Number))
            (element.Number, element.Code) = await _dao.GetNextNumberAndCode<SalaryElementVO>();
        if (string.IsNullOrEmpty(element.Code))
            element.Code = element.Number.ToString();
        element.Branch ??= element.Employee.Branch;
        string message = await _dao.PersistAsync(element);
        OutOfSession(element);
        return message;
    }

    /// <summary>Deletes the salary element unless a salary run already paid the employee from its date on.</summary>
    public async Task<string> Delete(SalaryElementVO element)
    {
        if (element == null || element.Id == Guid.Empty)
            return "";
        if (element.Employee != null && await _dao.IsPaidFrom(element.Employee.Id, element.ElementDate))
            throw new InvalidOperationException(AppBaseEntity.RightToLeft
                ? "لا يمكن حذف عناصر رواتب تم احتساب رواتب بها"
                : "Salaries have been calculated with this salary element; it can't be deleted");
        return await _dao.DeleteAsync(element);
    }

    /// <summary>
    /// Imports salary elements from a sheet with one line per row: EmployeeNumber, Element (code or
    /// name), Amount and, when present, ElementDate. The lines of one employee make one active
    /// salary element; failed rows go to UnProcessRecords.
    /// </summary>
    public async Task<string> ImportFromExcel(DataTable table, ExcelRecordMessages messages)
    {
        var employeeDAO = new EmployeeDAO();
        var dictionaryDAO = new HRDictionaryDAO();
        var elements = (await dictionaryDAO.GetAll<HRDictionaryVO>()).ToList();
        var made = new Dictionary<Guid, SalaryElementVO>();
        var rows = new Dictionary<Guid, List<DataRow>>();
        foreach (DataRow row in table.Rows)
        {
            messages.CurrentRow++;
            try
            {
                int number = Convert.ToInt32(EmployeeFDM.Cell(row, "EmployeeNumber") ?? "0");
                var employee = await employeeDAO.GetByNumber<EmployeeVO>(number)
                    ?? throw new InvalidOperationException($"Employee {number} is not found");
                string name = EmployeeFDM.Cell(row, "Element") ?? "";
                var dictionary = elements.FirstOrDefault(o => o.Code == name || o.EnglishName == name || o.LocalName == name)
                    ?? throw new InvalidOperationException($"Element {name} is not found");
                if (!made.TryGetValue(employee.Id, out var element))
                {
                    element = await GetNewSalaryElement();
                    element.Employee = employee;
                    if (EmployeeFDM.Cell(row, "ElementDate") is string date)
                        element.ElementDate = Convert.ToDateTime(date);
                    made[employee.Id] = element;
                    rows[employee.Id] = [];
                }
                element.SalaryElementItems.Add(new SalaryElementItemVO
                {
                    SalaryElement = element,
                    Element = dictionary,
                    Amount = Convert.ToDecimal(EmployeeFDM.Cell(row, "Amount") ?? "0"),
                    ElementKind = dictionary.EntityKind is HRDictionaryVO.EntityKinds.Deduction
                        ? SalaryElementItemVO.ElementKinds.Deduction : SalaryElementItemVO.ElementKinds.Allowance,
                });
                rows[employee.Id].Add(row);
            }
            catch (Exception ex)
            {
                EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        int saved = 0;
        foreach (var pair in made)
        {
            try
            {
                await Persist(pair.Value);
                saved++;
            }
            catch (Exception ex)
            {
                foreach (var row in rows[pair.Key])
                    EmployeeFDM.AddUnProcessed(messages, row, ex.Message);
            }
        }
        messages.List = made.Values.ToList();
        return $"{saved} salary elements have been imported";
    }

    /// <summary>The screens read an empty Id as "no such record".</summary>
    private static SalaryElementVO Found(SalaryElementVO element) => OutOfSession(element) ?? new SalaryElementVO();

    private static SalaryElementVO OutOfSession(SalaryElementVO element) => OutOfSession(element, o => o.SalaryElementItems);
}
