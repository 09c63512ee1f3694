// Stand-in for DevExpress (not the vendor's code), written for this project: the ElementStyle values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum ElementStyle
{
    Group,
    Item,
}
