// Stand-in for the Windows Media Player library (WMPLib), which is not served.
namespace WMPLib;

/// <summary>The player's settings: start on a new URL, and its modes ("loop", "shuffle", ...).</summary>
public class IWMPSettings
{
    private readonly Dictionary<string, bool> _modes = new(StringComparer.OrdinalIgnoreCase);

    public bool autoStart { get; set; } = true;

    public void setMode(string modeName, bool value) => _modes[modeName] = value;

    public bool getMode(string modeName) => _modes.TryGetValue(modeName, out bool value) && value;
}
