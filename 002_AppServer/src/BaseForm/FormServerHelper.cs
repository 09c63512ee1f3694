namespace AppServer.BaseForm;

/// <summary>
/// How a record picked in a shared screen (search, diagram) is opened in its own screen.
/// The main program sets it at start, since only it knows every module's screens.
/// </summary>
public static class FormServerHelper
{
    public static Action<object> HandleFormOpen { get; set; }
}
