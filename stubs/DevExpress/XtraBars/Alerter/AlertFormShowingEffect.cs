// Stand-in for DevExpress (not the vendor's code), written for this project: the AlertFormShowingEffect values the code uses.
namespace DevExpress.XtraBars.Alerter;

public enum AlertFormShowingEffect
{
    FadeIn,
    SlideHorizontal,
    SlideVertical,
    SlideVerticalFromBottomToTop,
}
