// Stand-in for the Windows Media Player library (WMPLib), which is not served.
namespace WMPLib;

public enum WMPPlayState
{
    wmppsUndefined,
    wmppsStopped,
    wmppsPaused,
    wmppsPlaying,
}
