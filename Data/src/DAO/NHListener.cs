using NHibernate.Event;

namespace Data.DAO;

/// <summary>The NHibernate event listeners of the session layer.</summary>
public static class NHListener
{
    /// <summary>
    /// Records the id of the last entity the session inserted (a merge inserts a copy, whose id this gives back), not of
    /// the audit trail's entry that follows it.
    /// </summary>
    public class AuditableListener : IPostInsertEventListener
    {
        public static Guid entityId;

        public void OnPostInsert(PostInsertEvent @event)
        {
            if (@event.Id is Guid id && @event.Entity is not UserTrackerVO)
                entityId = id;
        }

        public Task OnPostInsertAsync(PostInsertEvent @event, CancellationToken cancellationToken)
        {
            OnPostInsert(@event);
            return Task.CompletedTask;
        }
    }
}
