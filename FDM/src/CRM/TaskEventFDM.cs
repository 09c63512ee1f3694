/*
 * Handles the events under a CRM task through one TaskDAO: listing, loading, making new events,
 * moving between them, saving, status changes and deleting. NewTaskEvent and Persist take Number
 * from the DAO's last number across all events, while ItemSequence counts only within the parent
 * task. The four navigation methods ask the DAO for a neighbouring id, and Where and TaskId keep
 * that search inside the event's task when it has a saved one. Delete refuses an event linked to a
 * next event in either direction.
 */
using Business;
using Data;
using Data.DAO.CRM;
using Data.Search.CRM;
using Data.VO.Accounts.Representative;
using Data.VO.CRM;
using FDM.RealEstate;

namespace FDM.CRM;

public class TaskEventFDM : FDMBase
{
    private readonly TaskDAO _dao = new();

    public Task<IList<TaskEventVO>> GetTaskEventList(TaskEventSH search) => _dao.GetTaskEventList(search);

    public Task<TaskEventVO> GetTaskEventBy(Guid id) => _dao.GetBy<TaskEventVO>(id);

    /// <summary>A new open event of the task, next in its sequence, for the task's representative.</summary>
    public async Task<TaskEventVO> NewTaskEvent(TaskVO task)
    {
        // Number is global across all events, the last plus one: 40 gives 41.
        int number = await _dao.GetLastNumber<TaskEventVO>() + 1;
        // The sequence is per task. A null or unsaved task starts at 1; otherwise the highest
        // stored ItemSequence plus one, and DefaultIfEmpty(0) makes a saved task with no events
        // start at 1 too.
        int sequence = task == null || task.Id == Guid.Empty ? 1 : (await _dao.GetEventsOfTask(task.Id)).Select(o => o.ItemSequence).DefaultIfEmpty(0).Max() + 1;
        return new TaskEventVO
        {
            Number = number,
            Code = number.ToString(),
            ItemSequence = sequence,
            TaskParent = task,
            Representative = task?.Representative,
            Status = TaskEventVO.EventStatus.Open,
            CreatedDate = DateTime.Now,
            DueDate = DateTime.Today,
        };
    }

    /// <summary>
    /// GetFirst and GetLast pass no current number, while GetNext and GetPrevious pass this event's
    /// Number; the flag is true for the later direction in both pairs.
    /// </summary>
    public Task<Guid> GetFirst(TaskEventVO taskEvent) => _dao.GetNeighbourId<TaskEventVO>(null, false, Where(taskEvent), TaskId(taskEvent));

    public Task<Guid> GetLast(TaskEventVO taskEvent) => _dao.GetNeighbourId<TaskEventVO>(null, true, Where(taskEvent), TaskId(taskEvent));

    public Task<Guid> GetNext(TaskEventVO taskEvent) => _dao.GetNeighbourId<TaskEventVO>(taskEvent.Number, true, Where(taskEvent), TaskId(taskEvent));

    public Task<Guid> GetPrevious(TaskEventVO taskEvent) => _dao.GetNeighbourId<TaskEventVO>(taskEvent.Number, false, Where(taskEvent), TaskId(taskEvent));

    /// <summary>Navigation stays within the event's task when it has one.</summary>
    private static string Where(TaskEventVO taskEvent) => TaskId(taskEvent) == null ? null : "e.TaskParent.Id = :p";

    /// <summary>
    /// Yields the id only for a saved task, else null; Where tests this same value, so the filter
    /// and its :p parameter are always used together or not at all.
    /// </summary>
    private static object TaskId(TaskEventVO taskEvent) => taskEvent.TaskParent?.Id is Guid id && id != Guid.Empty ? id : null;

    public void AddingRepresentativeInvolved(TaskEventVO taskEvent, RepresentativeVO representative)
    {
        // Skips the event's own representative and anyone already listed, so each representative
        // is involved once; representative must not be null.
        if (taskEvent.Representative?.Id == representative.Id
            || taskEvent.RepresentativeInvolvedList.Any(o => o.Representative?.Id == representative.Id))
            return;
        // The back link makes the new row belong to this event.
        taskEvent.RepresentativeInvolvedList.Add(new RepresentativeInvolvedVO { TaskEvent = taskEvent, Representative = representative });
    }

    /// <summary>Checks and saves the event: a task and a subject; a completed email gets its sent date.</summary>
    public async Task<string> Persist(TaskEventVO taskEvent)
    {
        if (taskEvent.TaskParent == null)
            throw new BEException("Task", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrWhiteSpace(taskEvent.Subject))
            throw new BEException("Subject", BEException.MessageNumber.FieldIsRequired);
        // Number and code are filled only when missing, so an event made by NewTaskEvent keeps
        // what it got.
        if (taskEvent.Number == 0)
            taskEvent.Number = await _dao.GetLastNumber<TaskEventVO>() + 1;
        if (string.IsNullOrEmpty(taskEvent.Code))
            taskEvent.Code = taskEvent.Number.ToString();
        // Only a sent email gets a date, and ??= keeps one already set, so saving again does not
        // move it.
        if (taskEvent.EventType == TaskEventVO.EventTypes.Email && taskEvent.EmailStatusKind == TaskEventVO.EmailStatus.Sent)
            taskEvent.EmailSentDate ??= DateTime.Now;
        // Sets the back link on every involved row, including rows added outside
        // AddingRepresentativeInvolved.
        foreach (var involved in taskEvent.RepresentativeInvolvedList)
            involved.TaskEvent = taskEvent;
        return await _dao.PersistAsync(taskEvent);
    }

    /// <summary>Saves the status the dashboard set on the event.</summary>
    public async Task<string> UpdateEventStatus(TaskEventVO taskEvent)
    {
        // Hands the DAO only the Status name and value, not the whole event.
        await _dao.UpdateAsync(taskEvent, nameof(TaskEventVO.Status), taskEvent.Status);
        // The right-to-left message names the code only; the other also names the new status.
        return AppBaseEntity.RightToLeft ? $"تم تحديث حالة {taskEvent.Code}" : $"The status of {taskEvent.Code} is now {taskEvent.Status}";
    }

    /// <summary>Deletes the event unless another event follows from it.</summary>
    public async Task<string> Delete(TaskEventVO taskEvent)
    {
        // A null or unsaved event has nothing stored, so an empty string is returned with no DAO
        // call.
        if (taskEvent == null || taskEvent.Id == Guid.Empty)
            return "";
        // Refused both when this event points to a next one and when another event names this one
        // as its next.
        if (taskEvent.NextTaskEvent != null || await _dao.Exists<TaskEventVO>(o => o.NextTaskEvent.Id == taskEvent.Id))
            throw Refusal.InUse(taskEvent.Code);
        return await _dao.DeleteAsync(taskEvent);
    }
}
