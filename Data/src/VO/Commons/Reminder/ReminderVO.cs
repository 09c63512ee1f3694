/*
 * Defines a reminder rule: the entity it concerns, given by kind, name and type strings, how it
 * reoccurs, what triggers it, the channels it uses and who gets it. Each enum member carries an
 * EnumCaptions key for its shown caption. Receivers and day offsets are child rows that point back
 * through their Reminder property. Both lists start empty, not null.
 */
using Data.VO.Resources;

namespace Data.VO.Commons.Reminder;

public class ReminderVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ReoccurringKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Once))]
        Once,
        [DescriptionResourceKey(nameof(EnumCaptions.Daily))]
        Daily,
        [DescriptionResourceKey(nameof(EnumCaptions.Weekly))]
        Weekly,
        [DescriptionResourceKey(nameof(EnumCaptions.Monthly))]
        Monthly,
        [DescriptionResourceKey(nameof(EnumCaptions.Yearly))]
        Yearly,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum TriggerKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Delete))]
        Delete,
        [DescriptionResourceKey(nameof(EnumCaptions.Fire))]
        Fire,
        [DescriptionResourceKey(nameof(EnumCaptions.ExpireDate))]
        ExpireDate,
    }

    public virtual string EntityKind { get; set; }
    public virtual string EntityName { get; set; }
    public virtual string EntityType { get; set; }
    public virtual bool IsActive { get; set; }
    public virtual IList<ReminderRecurringVO> ReminderRecurrings { get; set; } = new List<ReminderRecurringVO>();
    /// <summary>
    /// Repetition is a byte, so it can hold only 0 to 255.
    /// </summary>
    public virtual byte Repetition { get; set; }
    /// <summary>
    /// SMS, email and internal delivery are separate flags, and any mix of them, including none,
    /// can be set.
    /// </summary>
    public virtual bool SMSReminder { get; set; }
    public virtual bool EmailReminder { get; set; }
    public virtual bool InternallyReminder { get; set; }
    public virtual IList<ReminderReceiverVO> ReminderReceivers { get; set; } = new List<ReminderReceiverVO>();
    public virtual ReoccurringKinds ReoccurringKind { get; set; }
    /// <summary>
    /// Groups of recipients beside the users listed explicitly in ReminderReceivers.
    /// </summary>
    public virtual bool SendToCustomerSupplier { get; set; }
    public virtual bool SendToEmployee { get; set; }
    public virtual TriggerKinds TriggerKind { get; set; }
}
