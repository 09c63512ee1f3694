/*
 * Holds one row of a leave balance report; unlike the other classes here it does not derive from
 * EntityBase and has plain, non-virtual properties.
 */
namespace Data.VO.HR.Vacation;

public class VacationBalanceReportVO
{
    public enum MovmenetKinds
    {
        Calculation,
        Order,
        Period,
        Vacation,
        End,
    }

    public EmployeeVO Employee { get; set; }
    public MovmenetKinds MovmenetKind { get; set; }
    public decimal VacationDaysCollected { get; set; }
    public decimal VacationDaysDue { get; set; }
    /// <summary>Id of the document (calculation, order, redemption) the row comes from.</summary>
    public Guid Id { get; set; }
    public string Code { get; set; }
    public int Number { get; set; }
    public DateTime MovementDate { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public VacationVO Vacation { get; set; }
    public string Note { get; set; }
    public string MovmenetKindDescription => MovmenetKind.ToString();
    /// <summary>
    /// Worked out on each read: 21 days due and 5 collected give 16.
    /// </summary>
    public decimal VacationDaysBalance => VacationDaysDue - VacationDaysCollected;
}
