using Data.VO.HR.HRCommon;
using NHibernate.Linq;

namespace Data.DAO.HR.HRCommon;

/// <summary>The ends of service of the employees, with the end-of-service amounts.</summary>
public class EmployeeServiceEndDAO : HRRepository
{
    public Task<int> getLastNumber() => GetMaxNumber<EmployeeServiceEndVO>();

    /// <summary>The service ends dated (transaction date) in [from, to], of the number range (0 = open), employee and note.</summary>
    public async Task<IList<EmployeeServiceEndVO>> GetListBy(DateTime from, DateTime to, int fromNumber, int toNumber, Guid employeeId, string note)
    {
        var query = Session.Query<EmployeeServiceEndVO>().Where(o => o.TransactionDate >= from && o.TransactionDate <= to);
        if (fromNumber > 0)
            query = query.Where(o => o.Number >= fromNumber);
        if (toNumber > 0)
            query = query.Where(o => o.Number <= toNumber);
        if (employeeId != Guid.Empty)
            query = query.Where(o => o.Employee.Id == employeeId);
        if (!string.IsNullOrEmpty(note))
            query = query.Where(o => o.Note.Contains(note));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>True when another service end of the employee is stored.</summary>
    public async Task<bool> HasServiceEnd(Guid employeeId, Guid id) =>
        await Session.Query<EmployeeServiceEndVO>().AnyAsync(o => o.Employee.Id == employeeId && o.Id != id);
}
