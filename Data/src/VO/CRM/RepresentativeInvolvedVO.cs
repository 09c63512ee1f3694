using Data.VO.Accounts.Representative;

namespace Data.VO.CRM;

/// <summary>A representative taking part in a task event besides its owner.</summary>
public class RepresentativeInvolvedVO : EntityBase
{
    public virtual TaskEventVO TaskEvent { get; set; }
    public virtual RepresentativeVO Representative { get; set; }
}
