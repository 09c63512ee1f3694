namespace Data.VO.Accounts;

/// <summary>What the cost center report shows.</summary>
public enum ReportTypes
{
    CostCenter,
    Project,
    Ledger,
    CostCenterReport = CostCenter,
    ProjectsReport = Project
}
