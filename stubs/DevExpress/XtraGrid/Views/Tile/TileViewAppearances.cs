// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of tiles by state.

namespace DevExpress.XtraGrid.Views.Tile;

using DevExpress.Utils;

public class TileViewAppearances
{
    public AppearanceObject ItemNormal { get; } = new();

    public AppearanceObject ItemHovered { get; } = new();

}
