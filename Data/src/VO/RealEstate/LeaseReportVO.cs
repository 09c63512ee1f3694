namespace Data.VO.RealEstate;

/// <summary>One point of the real-estate dashboard charts, filled by a query; never saved.</summary>
public class LeaseReportVO
{
    /// <summary>The series the point belongs to (a lease kind or status).</summary>
    public string Kind { get; set; }
    public string Month { get; set; }
    public int Count { get; set; }
    public decimal LeaseTotalIncludingTax { get; set; }
    /// <summary>Paid in cash and by collected cheques.</summary>
    public decimal CollectedTotal { get; set; }
    public decimal UnCollectedTotal { get; set; }
    public decimal ReturnedChequeAmount { get; set; }
}
