// Stand-in for DevExpress (not the vendor's code), written for this project: how a wait overlay looks.

namespace DevExpress.XtraSplashScreen;

public class OverlayWindowOptions
{
    public WaitAnimationType AnimationType { get; set; }

    /// <summary>Keeps the overlay on the owner bounds when the owner moves or resizes.</summary>
    public bool TrackOwnerBounds { get; set; } = true;

    public string Caption { get; set; } = "Please wait...";
}
