// Stand-in for DevExpress (not the vendor's code), written for this project: the ItemShowMode values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum ItemShowMode
{
    Default,
    Image,
    Text,
    ImageAndText,
}
