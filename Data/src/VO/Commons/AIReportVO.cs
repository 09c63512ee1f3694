namespace Data.VO.Commons;

/// <summary>The report sent to the AI service as JSON: the form title and its rows; never saved.</summary>
public class AIReportVO
{
    public string FormName { get; set; }
    public object DataList { get; set; }
}
