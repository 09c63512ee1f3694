// Stand-in for DevExpress (not the vendor's code), written for this project: a shown wait overlay; disposing it closes the overlay.

namespace DevExpress.XtraSplashScreen;

public interface IOverlaySplashScreenHandle : IDisposable
{
    void Close();
}
