using Data;

namespace AppServer.BaseForm;

/// <summary>
/// How the shared screens reach the modules' screens, which AppServer cannot reference.
/// The main program sets both at start, since only it knows every module's screens.
/// </summary>
public static class FormServerHelper
{
    /// <summary>Opens a record picked in a shared screen (search, diagram) in its own screen.</summary>
    public static Action<object> HandleFormOpen { get; set; }

    /// <summary>
    /// Opens the list screen of the entity's type (focused on the given id, limited by the filter when one is given)
    /// and returns the entity the user picks or adds there, or null.
    /// </summary>
    public static Func<AppBaseEntity, Guid, object, Task<AppBaseEntity>> ShowList { get; set; }
}
