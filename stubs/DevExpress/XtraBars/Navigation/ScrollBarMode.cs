// Stand-in for DevExpress (not the vendor's code), written for this project: the ScrollBarMode values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum ScrollBarMode
{
    Default,
    Touch,
}
