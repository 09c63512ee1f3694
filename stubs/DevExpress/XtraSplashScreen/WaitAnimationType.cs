// Stand-in for DevExpress (not the vendor's code), written for this project: animation of a wait overlay.

namespace DevExpress.XtraSplashScreen;

public enum WaitAnimationType
{
    Default,
    Spinner,
    Line,
    Image
}
