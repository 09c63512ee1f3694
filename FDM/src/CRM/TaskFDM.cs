using Business;
using Data;
using Data.DAO.CRM;
using Data.Search.CRM;
using Data.VO.CRM;
using FDM.RealEstate;

namespace FDM.CRM;

public class TaskFDM : FDMBase
{
    private readonly TaskDAO _dao = new();

    public Task<IList<TaskVO>> GetTaskList(TaskSH search) => _dao.GetTaskList(search);

    public Task<TaskVO> GetTaskBy(Guid id) => _dao.GetBy<TaskVO>(id);

    public async Task<TaskVO> NewTask()
    {
        int number = await _dao.GetLastNumber<TaskVO>() + 1;
        return new TaskVO { Number = number, Code = number.ToString(), CreatedDate = DateTime.Now };
    }

    public Task<Guid> GetFirst() => _dao.GetNeighbourId<TaskVO>(null, false);

    public Task<Guid> GetLast() => _dao.GetNeighbourId<TaskVO>(null, true);

    public Task<Guid> GetNext(TaskVO task) => _dao.GetNeighbourId<TaskVO>(task.Number, true);

    public Task<Guid> GetPrevious(TaskVO task) => _dao.GetNeighbourId<TaskVO>(task.Number, false);

    /// <summary>Fills the task's event list with its stored events in sequence.</summary>
    public async Task GetTaskEventListByTaskId(TaskVO task)
    {
        task.TaskEventList = task.Id == Guid.Empty ? new List<TaskEventVO>() : await _dao.GetEventsOfTask(task.Id);
    }

    /// <summary>
    /// Opens the event that follows the task's last one, of the type that event named as next,
    /// and links the two; null when the last event names no next type.
    /// </summary>
    public async Task<TaskEventVO> AddNextTaskEvent(TaskVO task)
    {
        var events = await _dao.GetEventsOfTask(task.Id);
        var last = events.LastOrDefault();
        if (last?.NextEventType == null)
            return null;
        if (last.NextTaskEvent != null)
            return last.NextTaskEvent;
        var next = await new TaskEventFDM().NewTaskEvent(task);
        next.EventType = last.NextEventType.Value;
        next.Representative = last.Representative ?? task.Representative;
        next.Subject = last.Subject;
        await new TaskEventFDM().Persist(next);
        last.NextTaskEvent = next;
        await _dao.UpdateAsync(last, nameof(TaskEventVO.NextTaskEvent), next);
        return next;
    }

    /// <summary>Checks and saves the task: a customer and a number and code no other task has.</summary>
    public async Task<string> Persist(TaskVO task)
    {
        if (task.Customer == null)
            throw new BEException("Customer", BEException.MessageNumber.FieldIsRequired);
        if (task.Number == 0)
            task.Number = await _dao.GetLastNumber<TaskVO>() + 1;
        if (string.IsNullOrEmpty(task.Code))
            task.Code = task.Number.ToString();
        if (await _dao.IsCodeUsed(task))
            throw new BEException(task.Code, BEException.MessageNumber.CodeExist);
        foreach (var taskEvent in task.TaskEventList)
            taskEvent.TaskParent = task;
        return await _dao.PersistAsync(task);
    }

    /// <summary>Deletes the task with its events.</summary>
    public async Task<string> Delete(TaskVO task)
    {
        if (task == null || task.Id == Guid.Empty)
            return "";
        return await _dao.DeleteAsync(task);
    }

    /// <summary>Deletes the event unless another event follows from it.</summary>
    public Task<string> Delete(TaskEventVO taskEvent) => new TaskEventFDM().Delete(taskEvent);
}
