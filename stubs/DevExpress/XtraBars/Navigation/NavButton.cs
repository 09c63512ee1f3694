// Stand-in for DevExpress (not the vendor's code), written for this project: a button of a TileNavPane.
namespace DevExpress.XtraBars.Navigation;

public class NavButton : NavElement
{
    /// <summary>The pane's main (home) button, drawn in bold.</summary>
    public bool IsMain { get; set; }
}
