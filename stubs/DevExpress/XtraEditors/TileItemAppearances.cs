// Stand-in for DevExpress (not the vendor's code), written for this project: appearances of a tile or tile element by state.

namespace DevExpress.XtraEditors;

using DevExpress.Utils;

public class TileItemAppearances
{
    public AppearanceObject Normal { get; } = new();

    public AppearanceObject Hovered { get; } = new();

    public AppearanceObject Pressed { get; } = new();

    public AppearanceObject Selected { get; } = new();
}
