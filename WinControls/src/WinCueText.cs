using System.ComponentModel;

namespace WinControls;

/// <summary>
/// Designer component of the cue-text (watermark) helper; the screens only place it.
/// </summary>
public class WinCueText : Component
{
    public WinCueText(IContainer container)
    {
        container.Add(this);
    }
}
