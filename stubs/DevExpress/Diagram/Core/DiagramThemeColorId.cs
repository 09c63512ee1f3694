// Stand-in for DevExpress (not the vendor's code), written for this project: theme colours an item's outline may take.
namespace DevExpress.Diagram.Core;

public enum DiagramThemeColorId
{
    Empty,
    Black,
}
