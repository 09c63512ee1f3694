// Stand-in for DevExpress (not the vendor's code), written for this project: code that takes over a designer command (such as saving).
namespace DevExpress.XtraReports.UserDesigner;

public interface ICommandHandler
{
    void HandleCommand(ReportCommand command, object[] args);

    bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
}
