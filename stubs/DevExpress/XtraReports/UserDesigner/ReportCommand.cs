// Stand-in for DevExpress (not the vendor's code), written for this project: commands of the report designer.
namespace DevExpress.XtraReports.UserDesigner;

public enum ReportCommand
{
    None,
    SaveFile,
    SaveFileAs,
    Closing,
}
