/*
 * Queries employees and the rows tied to them: filtered lists, duplicate checks on number and
 * code, salary element and once-off lines, classifications, a user's hidden form tabs, and whether
 * any salary data still refers to an employee. Each filtered search builds its IQueryable step by
 * step. It adds a Where only for the arguments that are set and sorts at the end, so the whole
 * filter runs as one database query.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.UserAccess;
using NHibernate.Linq;

namespace Data.DAO.HR;

public class EmployeeDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<EmployeeVO>();

    /// <summary>
    /// Loads by primary key through the session.
    /// </summary>
    public async Task<EmployeeVO> GetById(Guid id) => await Session.GetAsync<EmployeeVO>(id);

    /// <summary>The employees whose number, code or names hold the text, of the departments (none = all) and status.</summary>
    public async Task<IList<EmployeeVO>> GetListBy(string text, IList<Guid> departmentIds, EmployeeVO.EmployeeStatuses status)
    {
        var query = Session.Query<EmployeeVO>();
        // A match in any one of the code, the three names or EmployeeID is enough.
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text)
                || o.SurName.Contains(text) || o.EmployeeID.Contains(text));
        // A null or empty list, or one holding Guid.Empty, means all departments, so no department
        // filter is added.
        if (departmentIds != null && departmentIds.Count > 0 && !departmentIds.Contains(Guid.Empty))
            query = query.Where(o => departmentIds.Contains(o.Department.Id));
        // Active means no end date or one after today. ServiceEnded means an end date of today or
        // earlier, so an employee whose service ends today counts as ended. Any other status adds
        // no filter.
        if (status == EmployeeVO.EmployeeStatuses.Active)
            query = query.Where(o => o.ServiceEndDate == null || o.ServiceEndDate > DateTime.Today);
        else if (status == EmployeeVO.EmployeeStatuses.ServiceEnded)
            query = query.Where(o => o.ServiceEndDate != null && o.ServiceEndDate <= DateTime.Today);
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>
    /// Results are sorted by number, not in the order of the ids passed in.
    /// </summary>
    public async Task<IList<EmployeeVO>> GetByIds(IList<Guid> ids) =>
        await Session.Query<EmployeeVO>().Where(o => ids.Contains(o.Id)).OrderBy(o => o.Number).ToListAsync();

    /// <summary>
    /// The employee's own Id is excluded so that saving a stored employee again does not clash with
    /// itself.
    /// </summary>
    public async Task<bool> IsNumberUsed(EmployeeVO employee) =>
        await Session.Query<EmployeeVO>().AnyAsync(o => o.Number == employee.Number && o.Id != employee.Id);

    /// <summary>
    /// A null or empty code never counts as used, and then no query runs because &amp;&amp; stops
    /// early.
    /// </summary>
    public async Task<bool> IsCodeUsed(EmployeeVO employee) =>
        !string.IsNullOrEmpty(employee.Code)
        && await Session.Query<EmployeeVO>().AnyAsync(o => o.Code == employee.Code && o.Id != employee.Id);

    /// <summary>The lines of the employee's active salary elements (the latest first).</summary>
    public async Task<IList<SalaryElementItemVO>> GetSalaryElementItemsByEmployee(Guid employeeId) =>
        await Session.Query<SalaryElementItemVO>()
            .Where(o => o.SalaryElement.Employee.Id == employeeId && o.SalaryElement.IsActive)
            .OrderByDescending(o => o.SalaryElement.ElementDate).ThenBy(o => o.ElementKind)
            .ToListAsync();

    /// <summary>The once-off allowance and deduction lines of the employee, the latest first.</summary>
    public async Task<IList<SalaryOnceOffItemVO>> GetSalaryOnceOffItemsByEmployee(Guid employeeId) =>
        await Session.Query<SalaryOnceOffItemVO>()
            .Where(o => o.Employee.Id == employeeId)
            .OrderByDescending(o => o.SalaryOnceOff.EffectiveDate)
            .ToListAsync();

    public async Task<IList<ClassificationVO>> GetClassificationBy(string text, ClassificationVO.ClassificationTypes type, AccountVO.NodeTypes? nodeType)
    {
        var query = Session.Query<ClassificationVO>().Where(o => o.ClassificationType == type);
        // A null nodeType keeps every node type.
        if (nodeType != null)
            query = query.Where(o => o.NodeType == nodeType.Value);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        // Unlike the other lists, classifications are sorted by code.
        return await query.OrderBy(o => o.Code).ToListAsync();
    }

    /// <summary>The tabs of the form hidden from the user.</summary>
    public async Task<List<UserFormTabVO>> GetHiddenFormTabs(string formName, Guid userId) =>
        await Session.Query<UserFormTabVO>()
            .Where(o => o.User.Id == userId && o.FormTabItem.FormId == formName && !o.IsShow)
            .ToListAsync();

    /// <summary>True when a salary run, once-off line or salary element refers to the employee.</summary>
    public async Task<bool> IsUsed(Guid employeeId) =>
        await Session.Query<SalaryCalcEmployeeVO>().AnyAsync(o => o.Employee.Id == employeeId)
        || await Session.Query<SalaryElementVO>().AnyAsync(o => o.Employee.Id == employeeId)
        || await Session.Query<SalaryOnceOffItemVO>().AnyAsync(o => o.Employee.Id == employeeId);
}
