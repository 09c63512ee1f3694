/*
 * Manages reminders through a ReminderDAO: text search, loading, new reminders with active daily
 * defaults, saving after checks, and deleting.
 */
using Business;
using Data.DAO.Commons.Reminder;
using Data.VO.Commons.Reminder;

namespace FDM.Commons.Reminder;

/// <summary>The reminders the reminder service sends (cheques, documents, leases due, ...).</summary>
public class ReminderFDM : FDMBase
{
    private readonly ReminderDAO _dao = new();

    public Task<IList<ReminderVO>> getReminders(string text) => _dao.GetReminders(text);

    public Task<ReminderVO> GetReminder(Guid id) => _dao.GetBy<ReminderVO>(id);

    /// <summary>
    /// Because InternallyReminder starts true, a new reminder already passes Persist's delivery
    /// check; it fires daily with repetition 1.
    /// </summary>
    public ReminderVO GetNewReminder() => new()
    {
        IsActive = true,
        InternallyReminder = true,
        TriggerKind = ReminderVO.TriggerKinds.Fire,
        ReoccurringKind = ReminderVO.ReoccurringKinds.Daily,
        Repetition = 1,
    };

    public async Task<string> Persist(ReminderVO reminder)
    {
        // A reminder needs an entity name and at least one of email, SMS or internal delivery.
        if (string.IsNullOrEmpty(reminder.EntityName))
            throw new BEException("Entity", BEException.MessageNumber.FieldIsRequired);
        if (!reminder.EmailReminder && !reminder.SMSReminder && !reminder.InternallyReminder)
            throw new BEException("Email / SMS / Internally", BEException.MessageNumber.FieldIsRequired);
        // A null recurring list becomes empty; the receivers list is not replaced, so it must not
        // be null.
        reminder.ReminderRecurrings ??= new List<ReminderRecurringVO>();
        // Both child lists get the back link to this reminder before saving.
        foreach (var recurring in reminder.ReminderRecurrings)
            recurring.Reminder = reminder;
        foreach (var receiver in reminder.ReminderReceivers)
            receiver.Reminder = reminder;
        return await _dao.PersistAsync(reminder);
    }

    public Task<string> Delete(ReminderVO reminder) => _dao.DeleteAsync(reminder);
}
