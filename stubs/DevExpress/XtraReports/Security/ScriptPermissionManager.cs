// Stand-in for DevExpress (not the vendor's code), written for this project: the application-wide permission for report scripts.
// This stand-in has no script engine: a layout's scripts are kept as text and saved back, and run in no mode; under Deny
// a report also reports them as refused (XtraReport.ScriptsRefused).
namespace DevExpress.XtraReports.Security;

public class ScriptPermissionManager
{
    public ScriptPermissionManager(ExecutionMode mode)
    {
        Mode = mode;
    }

    public ExecutionMode Mode { get; }

    public static ScriptPermissionManager GlobalInstance { get; set; } = new(ExecutionMode.Unrestricted);
}
