// Stand-in for DevExpress (not the vendor's code), written for this project: timing of the page-change animation (pages change at once here).
namespace DevExpress.XtraBars.Navigation;

public class TransitionAnimationProperties
{
    public int FrameInterval { get; set; } = 1000;
}
