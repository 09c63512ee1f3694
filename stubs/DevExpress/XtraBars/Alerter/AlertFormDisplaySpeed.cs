// Stand-in for DevExpress (not the vendor's code), written for this project: the AlertFormDisplaySpeed values the code uses.
namespace DevExpress.XtraBars.Alerter;

public enum AlertFormDisplaySpeed
{
    Slow,
    Moderate,
    Fast,
}
