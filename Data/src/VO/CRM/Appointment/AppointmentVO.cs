/*
 * Records an appointment with a customer kept by a representative, with a subject, note and
 * status. A new appointment starts with Status Scheduled, which is 0, and AppointmentDate set to
 * the local time at which the object is created.
 */
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Resources;

namespace Data.VO.CRM.Appointment;

/// <summary>An appointment with a customer at a date and time, kept by a representative.</summary>
public class AppointmentVO : EntityBase
{
    /// <summary>
    /// Numbered by position from Scheduled 0 to Missed 4, so the default value is Scheduled.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Scheduled))]
        Scheduled,
        [DescriptionResourceKey(nameof(EnumCaptions.Confirmed))]
        Confirmed,
        [DescriptionResourceKey(nameof(EnumCaptions.Completed))]
        Completed,
        [DescriptionResourceKey(nameof(EnumCaptions.Cancelled))]
        Cancelled,
        [DescriptionResourceKey(nameof(EnumCaptions.Missed))]
        Missed
    }

    public virtual int Number { get; set; }
    public virtual DateTime AppointmentDate { get; set; } = DateTime.Now;
    public virtual CustomerSupplierVO Customer { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual string Subject { get; set; }
    public virtual string Note { get; set; }
    public virtual Statuses Status { get; set; }
}
