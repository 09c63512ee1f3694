// Stand-in for DevExpress (not the vendor's code), written for this project: the NavButtonAlignment values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum NavButtonAlignment
{
    Default,
    Left,
    Right,
}
