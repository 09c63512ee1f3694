// Stand-in for DevExpress (not the vendor's code), written for this project: the HeaderElementType values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum HeaderElementType
{
    Text,
    Image,
    HeaderControl,
    ContextButtons,
}
