// Stand-in for DevExpress (not the vendor's code), written for this project: a category of a TileNavPane.
namespace DevExpress.XtraBars.Navigation;

public class TileNavCategory : NavElement
{
    public TileNavTile Tile { get; } = new();

    /// <summary>The buttons the category belongs to; none for the pane's default category.</summary>
    public NavButtonCollection? OwnerCollection { get; set; }
}
