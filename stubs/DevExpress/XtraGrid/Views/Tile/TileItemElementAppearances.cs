// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of a tile element by state.

namespace DevExpress.XtraGrid.Views.Tile;

using DevExpress.Utils;

public class TileItemElementAppearances
{
    public AppearanceObject Normal { get; } = new();

    public AppearanceObject Hovered { get; } = new();

    public AppearanceObject Selected { get; } = new();

    public AppearanceObject Pressed { get; } = new();
}
