// Stand-in for the Windows Media Player library (WMPLib), which is not served.
using System.Media;

namespace WMPLib;

/// <summary>
/// Play and stop of the player's URL: a .wav file is played through SoundPlayer (looping when the
/// "loop" mode is set); other media files only change the play state.
/// </summary>
public class IWMPControls
{
    private readonly Func<string> _url;
    private readonly IWMPSettings _settings;
    private SoundPlayer _sound;

    public IWMPControls(Func<string> url, IWMPSettings settings)
    {
        _url = url;
        _settings = settings;
    }

    public WMPPlayState playState { get; private set; } = WMPPlayState.wmppsUndefined;

    public void play()
    {
        stop();
        string url = _url();
        // A missing file (or a web address, which can't be reached here) leaves the player stopped.
        if (string.IsNullOrEmpty(url) || !File.Exists(url))
            return;
        if (url.EndsWith(".wav", StringComparison.OrdinalIgnoreCase))
        {
            _sound = new SoundPlayer(url);
            if (_settings.getMode("loop"))
                _sound.PlayLooping();
            else
                _sound.Play();
        }
        playState = WMPPlayState.wmppsPlaying;
    }

    public void stop()
    {
        _sound?.Stop();
        _sound?.Dispose();
        _sound = null;
        playState = WMPPlayState.wmppsStopped;
    }
}
