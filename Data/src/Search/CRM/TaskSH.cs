using Data.VO.CRM;

namespace Data.Search.CRM;

/// <summary>The filter of the task list: a date range, the chosen task types and representatives (empty = all), and one task.</summary>
public class TaskSH
{
    public DateTime FromDate { get; set; }

    public DateTime ToDate { get; set; }

    public IList<Guid> TaskTypeIdList { get; set; } = new List<Guid>();

    public IList<Guid> RepresentativeIdList { get; set; } = new List<Guid>();

    public TaskVO Task { get; set; }
}
