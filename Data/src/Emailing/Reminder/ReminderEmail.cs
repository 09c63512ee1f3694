/*
 * Turns reminders that fire for an entity into e-mails. It takes the matching reminders from
 * ReminderRecipients and keeps only the e-mail ones. Subject and body are built once from
 * EntityEmailTemplate and shared by every mail. Each reminder then gets its own message to its
 * receivers, sent through EmailHelper with the company mail settings.
 */
using System.Net.Mail;
using Data.VO.Commons.Reminder;

namespace Data.Emailing.Reminder;

/// <summary>Mails the reminders set for an entity, with its text from <see cref="EntityEmailTemplate"/>.</summary>
public class ReminderEmail
{
    /// <summary>
    /// Holds no state, so the one shared instance serves every caller.
    /// </summary>
    public static ReminderEmail Instance { get; } = new();

    /// <summary>Sends one mail per matching e-mail reminder to that reminder's receivers.</summary>
    public async Task ReminderFireAsync(ReminderVO.TriggerKinds triggerKind, EntityBase entity)
    {
        var reminders = (await ReminderRecipients.MatchingReminders(triggerKind, entity))
            .Where(r => r.EmailReminder)
            .ToList();
        // Returns before the settings are read, so nothing is required when there is nothing to
        // send.
        if (reminders.Count == 0)
            return;

        var setting = await EmailHelper.GetCompanySetting()
            ?? throw new InvalidOperationException("No e-mail settings have been saved.");
        var (subject, body) = new EntityEmailTemplate().Fill(ReminderRecipients.EntityName(entity), entity);
        foreach (var reminder in reminders)
        {
            // A reminder with no receiver addresses sends nothing. Mails go one at a time, so a
            // failed send stops the remaining reminders.
            var addresses = ReminderRecipients.Addresses(reminder, entity, "Email");
            if (addresses.Count == 0)
                continue;
            using var mail = new MailMessage { Subject = subject, Body = body };
            foreach (var address in addresses)
                mail.To.Add(address);
            await EmailHelper.Send(setting, mail);
        }
    }
}
