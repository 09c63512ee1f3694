/*
 * Shows balloon tips on controls, each with its own settings and all through one ToolTip. The
 * first Set call for a control creates its settings and hooks its Enter, MouseHover, Leave and
 * MouseLeave events once. Later Set calls only change fields on that same object, which the
 * handlers read when the event fires, so the setters can be called in any order. Dispose releases
 * the ToolTip.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WinControls;

/// <summary>
/// Shows a balloon tip (title and text) on controls when they get the focus or when the mouse
/// rests on them, as set per control.
/// </summary>
public class WinBalloonTipExtender : Component
{
    private class TipSettings
    {
        public string Title = "";
        public string Text = "";
        public bool AutoshowOnFocus;
        public bool ShowOnMouseHover;
    }

    /// <summary>
    /// Holds one entry per control, created on first use.
    /// </summary>
    private readonly Dictionary<Control, TipSettings> _settings = new();
    private readonly ToolTip _toolTip = new ToolTip { IsBalloon = true };

    public void SetTitle(Control control, string title)
    {
        // Null becomes empty.
        Settings(control).Title = title ?? "";
    }

    public void SetText(Control control, string text)
    {
        Settings(control).Text = text ?? "";
    }

    public void SetAutoshowOnFocus(Control control, bool value)
    {
        Settings(control).AutoshowOnFocus = value;
    }

    public void SetShowOnMouseHover(Control control, bool value)
    {
        Settings(control).ShowOnMouseHover = value;
    }

    private TipSettings Settings(Control control)
    {
        // An existing entry is returned so the events are hooked only once per control.
        if (_settings.TryGetValue(control, out TipSettings settings))
            return settings;
        settings = new TipSettings();
        _settings.Add(control, settings);
        control.Enter += (s, e) => { if (settings.AutoshowOnFocus) Show(control, settings); };
        control.MouseHover += (s, e) => { if (settings.ShowOnMouseHover) Show(control, settings); };
        control.Leave += (s, e) => _toolTip.Hide(control);
        // Leaving with the mouse hides the tip only when the control lacks focus, so a tip shown
        // on focus stays up.
        control.MouseLeave += (s, e) => { if (!control.Focused) _toolTip.Hide(control); };
        return settings;
    }

    private void Show(Control control, TipSettings settings)
    {
        // Empty text shows nothing. A control without a handle is skipped too.
        if (string.IsNullOrEmpty(settings.Text) || !control.IsHandleCreated)
            return;
        // The title is set before every show because one ToolTip serves all controls.
        _toolTip.ToolTipTitle = settings.Title;
        // The tip appears at the bottom centre of the control for 3000 ms. A 100 by 20 control
        // puts it at (50, 20).
        _toolTip.Show(settings.Text, control, control.Width / 2, control.Height, 3000);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _toolTip.Dispose();
        base.Dispose(disposing);
    }
}
