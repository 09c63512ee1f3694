/*
 * Looks up employee requests and their request types through the session that HRRepository
 * provides. GetListBy builds one LINQ query and adds a Where clause only for each filter that is
 * set: a positive number, a non-empty text, a non-null status or a non-empty Guid. Results are
 * ordered by Number. GetLastNumber and IsNumberUsed support numbering inside one request type,
 * while GetPropertiesBy and IsPropertyUsed search the types and check whether any request refers
 * to one.
 */
using Data.VO.HR.HRCommon;
using NHibernate.Linq;

namespace Data.DAO.HR.HRCommon;

/// <summary>Employee requests and the request types (properties) that define their forms.</summary>
public class EmployeeRequestDAO : HRRepository
{
    /// <summary>
    /// The requests dated in [from, to] of the number range, matching the texts, status, type,
    /// branch, department and employee given.
    /// </summary>
    public async Task<IList<EmployeeRequestVO>> GetListBy(DateTime from, DateTime to, int fromNumber, int toNumber, string code, string specialNumber,
        string name, string description, string note, EmployeeRequestVO.Statuses? status, Guid propertyId, Guid branchId, Guid departmentId, Guid employeeId)
    {
        // end is midnight after `to`, and the half-open test below covers all of `to`'s day: `to`
        // of 5 March 14:00 gives end 6 March 00:00, so a request at 5 March 23:30 passes.
        var end = to.Date.AddDays(1);
        var query = Session.Query<EmployeeRequestVO>().Where(o => o.RequestDate >= from.Date && o.RequestDate < end);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        // A toNumber of int.MaxValue, zero or a negative value leaves the upper bound open.
        if (toNumber > 0 && toNumber < int.MaxValue)
            query = query.Where(o => o.Number <= toNumber);
        if (!string.IsNullOrEmpty(code))
            query = query.Where(o => o.Code.Contains(code));
        if (!string.IsNullOrEmpty(specialNumber))
            query = query.Where(o => o.SpecialNumber.Contains(specialNumber));
        if (!string.IsNullOrEmpty(name))
            query = query.Where(o => o.LocalName.Contains(name) || o.EnglishName.Contains(name));
        if (!string.IsNullOrEmpty(description))
            query = query.Where(o => o.Description.Contains(description));
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        if (status != null)
            query = query.Where(o => o.Status == status.Value);
        if (propertyId != Guid.Empty)
            query = query.Where(o => o.EmployeeRequestProperty.Id == propertyId);
        if (branchId != Guid.Empty)
            query = query.Where(o => o.Branch.Id == branchId);
        if (departmentId != Guid.Empty)
            query = query.Where(o => o.Department.Id == departmentId);
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Employee.Id == employeeId);
        // Numbers are unique only within one type (see IsNumberUsed), so requests of different
        // types can share a number here.
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The highest number of the requests of the type (the type's start number less one when it has none).</summary>
    public async Task<int> GetLastNumber(EmployeeRequestPropertyVO property)
    {
        int max = await GetMaxNumber<EmployeeRequestVO>(where: "e.EmployeeRequestProperty.Id = :p", parameter: property?.Id ?? Guid.Empty);
        // The floor lets numbering begin at the type's StartNumber: with StartNumber 100 and a max
        // of 0, this returns 99, so the next number is 100. A null property gives a floor of 0.
        return Math.Max(max, (property?.StartNumber ?? 1) - 1);
    }

    /// <summary>True when another request of the same type has the request's number.</summary>
    public async Task<bool> IsNumberUsed(EmployeeRequestVO request) =>
        await Session.Query<EmployeeRequestVO>().AnyAsync(o => o.EmployeeRequestProperty.Id == request.EmployeeRequestProperty.Id
            && o.Number == request.Number && o.Id != request.Id);

    /// <summary>
    /// Returns the request types whose code or either name contains the text, or all types for
    /// empty text, ordered by Number.
    /// </summary>
    public async Task<IList<EmployeeRequestPropertyVO>> GetPropertiesBy(string text)
    {
        var query = Session.Query<EmployeeRequestPropertyVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>
    /// Counts a reference from any request, whatever its status or date.
    /// </summary>
    public async Task<bool> IsPropertyUsed(Guid propertyId) =>
        await Session.Query<EmployeeRequestVO>().AnyAsync(o => o.EmployeeRequestProperty.Id == propertyId);
}
