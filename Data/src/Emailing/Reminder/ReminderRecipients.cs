using Data.DAO;
using Data.VO.Commons.Reminder;
using NHibernate;
using NHibernate.Linq;

namespace Data.Emailing.Reminder;

/// <summary>The reminders set for an entity and the people they go to.</summary>
internal static class ReminderRecipients
{
    /// <summary>The entity's type name as reminders store it (VoucherVO, LeaseVO, ...).</summary>
    public static string EntityName(object entity) => NHibernateUtil.GetClass(entity).Name;

    /// <summary>
    /// Active reminders of the entity's type with this trigger; a reminder limited to a kind
    /// (EntityKind) applies only when one of the entity's enum values has that name.
    /// </summary>
    public static async Task<IList<ReminderVO>> MatchingReminders(ReminderVO.TriggerKinds triggerKind, object entity)
    {
        var entityName = EntityName(entity);
        var reminders = await RepositoryBase.Session.Query<ReminderVO>()
            .Where(r => r.IsActive && r.EntityName == entityName)
            .ToListAsync();
        var enumValues = entity.GetType().GetProperties()
            .Where(p => p.PropertyType.IsEnum || Nullable.GetUnderlyingType(p.PropertyType)?.IsEnum == true)
            .Select(p => Convert.ToString(p.GetValue(entity)))
            .ToList();
        return reminders
            .Where(r => Equals(r.TriggerKind, triggerKind))
            .Where(r => string.IsNullOrEmpty(r.EntityKind) || enumValues.Contains(r.EntityKind))
            .ToList();
    }

    /// <summary>
    /// The values of <paramref name="member"/> ("Email", "CellPhone") of the reminder's receivers:
    /// its users when it is internal, the entity's customers/suppliers and employees when asked.
    /// </summary>
    public static IList<string> Addresses(ReminderVO reminder, object entity, string member)
    {
        var people = new List<object>();
        if (reminder.InternallyReminder)
            people.AddRange(reminder.ReminderReceivers.Select(r => (object)r.UserReceiver));
        if (reminder.SendToCustomerSupplier)
            people.AddRange(Related(entity, "CustomerSupplierVO"));
        if (reminder.SendToEmployee)
            people.AddRange(Related(entity, "EmployeeVO"));

        return people
            .Select(person => Convert.ToString(EntityEmailTemplate.Read(person, member) ?? EntityEmailTemplate.Read(person, "Contact." + member)))
            .Where(address => !string.IsNullOrWhiteSpace(address))
            .Distinct()
            .ToList();
    }

    /// <summary>The entity itself or the objects it refers to, of the named type.</summary>
    private static IEnumerable<object> Related(object entity, string typeName)
    {
        if (EntityName(entity) == typeName)
            return [entity];
        return entity.GetType().GetProperties()
            .Where(p => p.PropertyType.Name == typeName && p.GetIndexParameters().Length == 0)
            .Select(p => p.GetValue(entity))
            .Where(value => value != null)
            .ToList();
    }
}
