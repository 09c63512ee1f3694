namespace Data.Search.CRM;

/// <summary>The filter of the task event list: a date range and the chosen tasks, task types and representatives (empty = all).</summary>
public class TaskEventSH
{
    public DateTime FromDate { get; set; }

    public DateTime ToDate { get; set; }

    public IList<Guid> TaskIdList { get; set; } = new List<Guid>();

    public IList<Guid> TaskTypeIdList { get; set; } = new List<Guid>();

    public IList<Guid> RepresentativeIdList { get; set; } = new List<Guid>();
}
