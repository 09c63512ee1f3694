// Stand-in for DevExpress (not the vendor's code), written for this project: the HeaderElementAlignment values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum HeaderElementAlignment
{
    Default,
    Left,
    Right,
}
