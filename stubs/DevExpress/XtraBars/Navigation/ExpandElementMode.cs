// Stand-in for DevExpress (not the vendor's code), written for this project: the ExpandElementMode values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum ExpandElementMode
{
    Multiple,
    Single,
}
