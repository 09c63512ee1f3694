// Stand-in for DevExpress (not the vendor's code), written for this project: the tile of a TileNavCategory.
namespace DevExpress.XtraBars.Navigation;

public class TileNavTile
{
    public TileNavDropDownOptions DropDownOptions { get; } = new();
}
