using Data.VO.Commons.Reminder;
using NHibernate.Linq;

namespace Data.DAO.Commons.Reminder;

public class ReminderDAO : RepositoryBase
{
    /// <summary>
    /// The reminders of the trigger, active or not as asked; with internallyOnly only those shown
    /// inside the program.
    /// </summary>
    public async Task<IList<ReminderVO>> getActieReminders(ReminderVO.TriggerKinds triggerKind, bool isActive, bool internallyOnly)
    {
        var query = Session.Query<ReminderVO>().Where(o => o.TriggerKind == triggerKind && o.IsActive == isActive);
        if (internallyOnly)
            query = query.Where(o => o.InternallyReminder);
        return await query.ToListAsync();
    }

    /// <summary>The reminders whose entity or names hold the text (all when empty).</summary>
    public async Task<IList<ReminderVO>> GetReminders(string text)
    {
        var query = Session.Query<ReminderVO>();
        if (!string.IsNullOrEmpty(text))
            query = query.Where(o => o.EntityName.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text));
        return await query.ToListAsync();
    }
}
