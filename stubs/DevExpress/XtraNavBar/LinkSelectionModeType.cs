// Stand-in for DevExpress (not the vendor's code), written for this project: the LinkSelectionModeType values the code uses.
namespace DevExpress.XtraNavBar;

public enum LinkSelectionModeType
{
    None,
    OneInGroup,
    OneInControl,
}
