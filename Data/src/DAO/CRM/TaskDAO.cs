/*
 * Reads CRM tasks and their events through LINQ queries on the inherited session. Each search
 * object gives a date range of whole days plus optional id lists, and a null or empty list applies
 * no filter. GetNeighbourId moves through rows by Number using the four lookups it inherits.
 */
using Data.DAO.RealEstate;
using Data.Search.CRM;
using Data.VO.CRM;
using NHibernate.Linq;

namespace Data.DAO.CRM;

public class TaskDAO : NumberedRepository
{
    /// <summary>The tasks created in the range, of the chosen types, representatives and task.</summary>
    public async Task<IList<TaskVO>> GetTaskList(TaskSH search)
    {
        // Both dates drop their time and the upper bound is midnight after ToDate, so ToDate
        // counts in full. A ToDate at 09:30 still takes tasks created at 18:00 that day.
        DateTime from = search.FromDate.Date, to = search.ToDate.Date.AddDays(1);
        // A null list becomes an empty one, which the check below treats as all types. ToList
        // gives the query its own list.
        var types = search.TaskTypeIdList?.ToList() ?? new List<Guid>();
        var representatives = search.RepresentativeIdList?.ToList() ?? new List<Guid>();
        // Guid.Empty stands for any task. The test sits inside the query, so one predicate covers
        // both cases.
        Guid taskId = search.Task?.Id ?? Guid.Empty;
        var query = Session.Query<TaskVO>().Where(o => o.CreatedDate >= from && o.CreatedDate < to && (taskId == Guid.Empty || o.Id == taskId));
        if (types.Count > 0)
            query = query.Where(o => types.Contains(o.TaskType.Id));
        if (representatives.Count > 0)
            query = query.Where(o => representatives.Contains(o.Representative.Id));
        return await query.OrderBy(o => o.Number).ToListAsync();
    }

    /// <summary>The events due (or created, when they have no due date) in the range, of the chosen tasks, task types and representatives.</summary>
    public async Task<IList<TaskEventVO>> GetTaskEventList(TaskEventSH search)
    {
        DateTime from = search.FromDate.Date, to = search.ToDate.Date.AddDays(1);
        var tasks = search.TaskIdList?.ToList() ?? new List<Guid>();
        var types = search.TaskTypeIdList?.ToList() ?? new List<Guid>();
        var representatives = search.RepresentativeIdList?.ToList() ?? new List<Guid>();
        // An event with no due date is placed by its creation date. The same fallback orders the
        // result.
        var query = Session.Query<TaskEventVO>().Where(o => (o.DueDate ?? o.CreatedDate) >= from && (o.DueDate ?? o.CreatedDate) < to);
        if (tasks.Count > 0)
            query = query.Where(o => tasks.Contains(o.TaskParent.Id));
        if (types.Count > 0)
            query = query.Where(o => types.Contains(o.TaskParent.TaskType.Id));
        if (representatives.Count > 0)
            query = query.Where(o => representatives.Contains(o.Representative.Id));
        return await query.OrderBy(o => o.DueDate ?? o.CreatedDate).ToListAsync();
    }

    /// <summary>
    /// The events of one task, in their item sequence order.
    /// </summary>
    public async Task<IList<TaskEventVO>> GetEventsOfTask(Guid taskId) =>
        await Session.Query<TaskEventVO>().Where(o => o.TaskParent.Id == taskId).OrderBy(o => o.ItemSequence).ToListAsync();

    /// <summary>The id of the neighbouring row by Number (first, last, next or previous); Guid.Empty when there is none.</summary>
    public async Task<Guid> GetNeighbourId<T>(int? number, bool next, string where = null, object parameter = null) where T : EntityBase
    {
        // Without a number, next takes the last row and previous the first. With a number, it
        // steps from that number under the optional where clause and parameter.
        var row = number == null
            ? (next ? await GetLast<T>(where, parameter) : await GetFirst<T>(where, parameter))
            : (next ? await GetNext<T>(number.Value, where, parameter) : await GetPrevious<T>(number.Value, where, parameter));
        // When no row is found, it returns Guid.Empty.
        return row?.Id ?? Guid.Empty;
    }
}
