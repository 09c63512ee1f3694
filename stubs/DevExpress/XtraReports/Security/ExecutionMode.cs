// Stand-in for DevExpress (not the vendor's code), written for this project: whether a report's scripts may run.
namespace DevExpress.XtraReports.Security;

public enum ExecutionMode
{
    Unrestricted,
    Deny,
}
