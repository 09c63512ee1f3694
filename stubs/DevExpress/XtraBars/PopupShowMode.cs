// Stand-in for DevExpress (not the vendor's code), written for this project: the PopupShowMode values the code uses.
namespace DevExpress.XtraBars;

public enum PopupShowMode
{
    Default,
    Classic,
}
