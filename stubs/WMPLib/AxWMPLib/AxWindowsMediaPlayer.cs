// Stand-in for the Windows Media Player ActiveX control (AxWMPLib), which is not served.
using System.ComponentModel;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib;

/// <summary>
/// The media player as a plain control: it holds its URL, settings and UI mode; setting the URL
/// starts playing when autoStart is on (after the designer's initialisation).
/// </summary>
public class AxWindowsMediaPlayer : Control, ISupportInitialize
{
    private string _url = "";
    private bool _initializing;

    public AxWindowsMediaPlayer()
    {
        settings = new IWMPSettings();
        Ctlcontrols = new IWMPControls(() => _url, settings);
    }

    public IWMPSettings settings { get; }

    public IWMPControls Ctlcontrols { get; }

    /// <summary>The saved state of the ActiveX control, kept as given.</summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public AxHost.State OcxState { get; set; }

    public string uiMode { get; set; } = "full";

    public string URL
    {
        get => _url;
        set
        {
            _url = value ?? "";
            if (_initializing)
                return;
            if (settings.autoStart)
                Ctlcontrols.play();
            else
                Ctlcontrols.stop();
        }
    }

    /// <summary>While the designer sets the properties a URL does not start playing yet.</summary>
    public void BeginInit() => _initializing = true;

    public void EndInit()
    {
        _initializing = false;
        if (settings.autoStart && _url.Length > 0)
            Ctlcontrols.play();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            Ctlcontrols.stop();
        base.Dispose(disposing);
    }
}
