namespace Data.VO.HR.Salary;

/// <summary>One salary element of one employee in one salary calculation, for the monthly pivot report; never saved.</summary>
public class SalaryMonthlyReportVO
{
    public EmployeeVO Employee { get; set; }
    public SalaryCalculationVO SalaryCalculation { get; set; }
    public HRDictionaryVO Element { get; set; }
    public SalaryElementItemVO.ElementKinds ElementKind { get; set; }
    public string ReportElementKindDescription => ElementKind.ToString();
    public decimal Amount { get; set; }
}
