// Stand-in for DevExpress (not the vendor's code), written for this project: whether a report in the designer has unsaved changes.
namespace DevExpress.XtraReports.UserDesigner;

public enum ReportState
{
    None,
    Opened,
    Changed,
    Saved,
}
