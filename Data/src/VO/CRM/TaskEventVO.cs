/*
 * Stores one step of a task, links it to its parent task, and can point to the step that follows,
 * so the events of a task form a chain. EventType chooses which group of fields applies: phone and
 * call result for calls, mode, place, check times and coordinates for meetings and visits, and
 * addresses, body and send state for emails. The nullable value fields stay null unless the
 * matching kind of event sets them. Status starts at Open, and CreatedDate starts at the local
 * time when the object is created.
 */
using Data.VO.Accounts.Representative;
using Data.VO.Resources;

namespace Data.VO.CRM;

/// <summary>One step of a task: a call, meeting, visit or email, linked to the event that follows it.</summary>
public class TaskEventVO : EntityBase
{
    /// <summary>
    /// Numbered by position: Call 0, Meeting 1, Visit 2, Email 3; an unset EventType is Call.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum EventTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Call))]
        Call,
        [DescriptionResourceKey(nameof(EnumCaptions.Meeting))]
        Meeting,
        [DescriptionResourceKey(nameof(EnumCaptions.Visit))]
        Visit,
        [DescriptionResourceKey(nameof(EnumCaptions.Email))]
        Email
    }

    /// <summary>
    /// Open is 0, so every new event starts Open until something sets Status.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum EventStatus
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Open))]
        Open,
        [DescriptionResourceKey(nameof(EnumCaptions.InProgress))]
        InProgress,
        [DescriptionResourceKey(nameof(EnumCaptions.Completed))]
        Completed,
        [DescriptionResourceKey(nameof(EnumCaptions.Cancelled))]
        Cancelled
    }

    /// <summary>
    /// Used only through the nullable CallResultKind, so it stays null for an event with no call
    /// result.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CallResult
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Answered))]
        Answered,
        [DescriptionResourceKey(nameof(EnumCaptions.NoAnswer))]
        NoAnswer,
        [DescriptionResourceKey(nameof(EnumCaptions.Busy))]
        Busy,
        [DescriptionResourceKey(nameof(EnumCaptions.WrongNumber))]
        WrongNumber,
        [DescriptionResourceKey(nameof(EnumCaptions.CallBackLater))]
        CallBackLater
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum MeetingMode
    {
        [DescriptionResourceKey(nameof(EnumCaptions.InPerson))]
        InPerson,
        [DescriptionResourceKey(nameof(EnumCaptions.Online))]
        Online,
        [DescriptionResourceKey(nameof(EnumCaptions.Phone))]
        Phone
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum EmailStatus
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Draft))]
        Draft,
        [DescriptionResourceKey(nameof(EnumCaptions.Sent))]
        Sent,
        [DescriptionResourceKey(nameof(EnumCaptions.Replied))]
        Replied,
        [DescriptionResourceKey(nameof(EnumCaptions.Failed))]
        Failed
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual int ItemSequence { get; set; }
    public virtual TaskVO TaskParent { get; set; }
    /// <summary>
    /// Null at the end of a chain. NextEventType is a separate field, so it can name a type while
    /// NextTaskEvent is still null.
    /// </summary>
    public virtual TaskEventVO NextTaskEvent { get; set; }
    public virtual EventTypes EventType { get; set; }
    public virtual EventTypes? NextEventType { get; set; }
    public virtual EventStatus Status { get; set; }
    public virtual string Subject { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    /// <summary>
    /// Set to the local time at which the object is constructed, unless it is later assigned.
    /// </summary>
    public virtual DateTime CreatedDate { get; set; } = DateTime.Now;
    public virtual DateTime? DueDate { get; set; }
    public virtual string Outcome { get; set; }
    public virtual string Note { get; set; }
    // Call
    public virtual string PhoneNumber { get; set; }
    /// <summary>
    /// Nullable, so a call with no recorded length stays null rather than 0.
    /// </summary>
    public virtual int? DurationSeconds { get; set; }
    public virtual CallResult? CallResultKind { get; set; }
    // Meeting and visit
    public virtual MeetingMode? MeetingModeKind { get; set; }
    public virtual string Location { get; set; }
    public virtual string OnlineMeetingLink { get; set; }
    /// <summary>
    /// Both times are optional, and nothing here checks that CheckOutTime comes after CheckInTime.
    /// </summary>
    public virtual DateTime? CheckInTime { get; set; }
    public virtual DateTime? CheckOutTime { get; set; }
    /// <summary>
    /// Latitude and longitude are optional doubles, and no range is checked here.
    /// </summary>
    public virtual double? GeoLatitude { get; set; }
    public virtual double? GeoLongitude { get; set; }
    // Email
    public virtual string EmailTo { get; set; }
    public virtual string EmailCc { get; set; }
    public virtual string EmailBcc { get; set; }
    public virtual string EmailSubject { get; set; }
    public virtual string EmailBody { get; set; }
    public virtual DateTime? EmailSentDate { get; set; }
    /// <summary>
    /// Draft is 0 if set, but the field itself starts as null until an email status is given.
    /// </summary>
    public virtual EmailStatus? EmailStatusKind { get; set; }
    /// <summary>
    /// Starts as an empty list, so other representatives can be added without a null check.
    /// </summary>
    public virtual IList<RepresentativeInvolvedVO> RepresentativeInvolvedList { get; set; } = new List<RepresentativeInvolvedVO>();
}
