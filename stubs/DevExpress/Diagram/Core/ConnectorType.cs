// Stand-in for DevExpress (not the vendor's code), written for this project: how a connector runs between its items.
namespace DevExpress.Diagram.Core;

public class ConnectorType
{
    private ConnectorType(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public static ConnectorType Straight { get; } = new("Straight");

    public static ConnectorType Curved { get; } = new("Curved");

    public override string ToString() => Name;
}
