// Stand-in for DevExpress (not the vendor's code), written for this project: the NavBarImage values the code uses.
namespace DevExpress.XtraNavBar;

public enum NavBarImage
{
    Default,
    Small,
    Large,
}
