// Stand-in for DevExpress (not the vendor's code), written for this project: the AccordionControlViewType values the code uses.
namespace DevExpress.XtraBars.Navigation;

public enum AccordionControlViewType
{
    Standard,
    HamburgerMenu,
}
