// Stand-in for DevExpress (not the vendor's code), written for this project: how a TabPane's header shows its pages.
namespace DevExpress.XtraBars.Navigation;

public class TabPanePageProperties
{
    public ItemShowMode ShowMode { get; set; }
}
