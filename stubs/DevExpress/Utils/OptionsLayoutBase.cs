// Stand-in for DevExpress (not the vendor's code), written for this project: which parts of a view a saved layout holds.

namespace DevExpress.Utils;

public class OptionsLayoutBase
{
    /// <summary>Every part of the layout (the only choice the code makes).</summary>
    public static OptionsLayoutBase FullLayout { get; } = new();
}
