using Data.VO.Accounts.Representative;

namespace Data.VO.CRM;

/// <summary>One step of a task: a call, meeting, visit or email, linked to the event that follows it.</summary>
public class TaskEventVO : EntityBase
{
    public enum EventTypes
    {
        Call,
        Meeting,
        Visit,
        Email
    }

    public enum EventStatus
    {
        Open,
        InProgress,
        Completed,
        Cancelled
    }

    public enum CallResult
    {
        Answered,
        NoAnswer,
        Busy,
        WrongNumber,
        CallBackLater
    }

    public enum MeetingMode
    {
        InPerson,
        Online,
        Phone
    }

    public enum EmailStatus
    {
        Draft,
        Sent,
        Replied,
        Failed
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual int ItemSequence { get; set; }
    public virtual TaskVO TaskParent { get; set; }
    public virtual TaskEventVO NextTaskEvent { get; set; }
    public virtual EventTypes EventType { get; set; }
    public virtual EventTypes? NextEventType { get; set; }
    public virtual EventStatus Status { get; set; }
    public virtual string Subject { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
    public virtual DateTime CreatedDate { get; set; } = DateTime.Now;
    public virtual DateTime? DueDate { get; set; }
    public virtual string Outcome { get; set; }
    public virtual string Note { get; set; }
    // Call
    public virtual string PhoneNumber { get; set; }
    public virtual int? DurationSeconds { get; set; }
    public virtual CallResult? CallResultKind { get; set; }
    // Meeting and visit
    public virtual MeetingMode? MeetingModeKind { get; set; }
    public virtual string Location { get; set; }
    public virtual string OnlineMeetingLink { get; set; }
    public virtual DateTime? CheckInTime { get; set; }
    public virtual DateTime? CheckOutTime { get; set; }
    public virtual double? GeoLatitude { get; set; }
    public virtual double? GeoLongitude { get; set; }
    // Email
    public virtual string EmailTo { get; set; }
    public virtual string EmailCc { get; set; }
    public virtual string EmailBcc { get; set; }
    public virtual string EmailSubject { get; set; }
    public virtual string EmailBody { get; set; }
    public virtual DateTime? EmailSentDate { get; set; }
    public virtual EmailStatus? EmailStatusKind { get; set; }
    public virtual IList<RepresentativeInvolvedVO> RepresentativeInvolvedList { get; set; } = new List<RepresentativeInvolvedVO>();
}
