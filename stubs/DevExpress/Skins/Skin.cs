// Stand-in for DevExpress (not the vendor's code), written for this project: named paint options of a look and feel.

namespace DevExpress.Skins;

public class Skin
{
    /// <summary>Options by name (such as GridSkins.OptShowTreeLine).</summary>
    public Dictionary<string, object?> Properties { get; } = new();

    /// <summary>An option as bool; false when not set.</summary>
    public bool GetBoolean(string name) => Properties.TryGetValue(name, out var value) && value is true;
}
