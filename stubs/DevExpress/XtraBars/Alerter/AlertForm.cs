// Stand-in for DevExpress (not the vendor's code), written for this project: the small window of one alert,
// stacked above the earlier ones at the bottom-right corner, closed after the control's AutoFormDelay.
namespace DevExpress.XtraBars.Alerter;

using System.Drawing;
using System.Windows.Forms;

public class AlertForm : Form
{
    private static readonly List<AlertForm> Open = new();
    private readonly AlertControl _control;
    private readonly Label _text;
    private readonly Timer _timer = new();
    private bool _hovered;

    public AlertForm(AlertControl control, AlertInfo info)
    {
        _control = control;
        Info = info;
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        ShowInTaskbar = false;
        TopMost = true;
        StartPosition = FormStartPosition.Manual;
        Text = info.Caption;
        Width = 320;
        var picture = new PictureBox { Image = info.Image, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Left, Width = info.Image == null ? 0 : 40 };
        var pin = new LinkLabel { Text = "pin", Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleRight };
        pin.LinkClicked += (_, _) => { Pinned = true; _control.RaiseHtmlElementMouseClick(this, "pin"); };
        _text = new Label { Text = info.Text, Dock = DockStyle.Fill, Padding = new Padding(6) };
        Controls.Add(_text);
        Controls.Add(picture);
        Controls.Add(pin);
        Height = control.AutoHeight ? Math.Min(400, 70 + TextRenderer.MeasureText(info.Text, Font, new Size(260, 0), TextFormatFlags.WordBreak).Height) : 110;
        _timer.Interval = Math.Max(1, control.AutoFormDelay);
        _timer.Tick += (_, _) => { if (!_hovered && !Pinned) Close(); };
        foreach (Control c in Controls)
        {
            c.MouseEnter += (_, _) => OnHover(true);
            c.MouseLeave += (_, _) => OnHover(false);
        }
    }

    public AlertInfo Info { get; }

    /// <summary>A pinned alert stays until it is closed by hand.</summary>
    public bool Pinned { get; set; }

    /// <summary>Data the BeforeFormShow handler hands to the alert.</summary>
    public object? DataContext { get; set; }

    internal void ShowAlert(Form? owner)
    {
        var area = Screen.PrimaryScreen.WorkingArea;
        int top = area.Bottom - Open.Sum(f => f.Height + 4) - Height - 4;
        // Always the bottom-right corner of the primary screen, stacked above the open alerts;
        // DevExpress also offers other corners through the control's FormLocation.
        Location = new Point(area.Right - Width - 4, Math.Max(area.Top, top));
        Open.Add(this);
        // Shown at once, ignoring the control's FormShowingEffect and FormDisplaySpeed; DevExpress
        // animates the window in, by default fading it in.
        if (owner != null && !owner.IsDisposed)
            Show(owner);
        else
            Show();
        _timer.Start();
    }

    private void OnHover(bool hovered)
    {
        if (!_control.AllowHotTrack)
            return;
        _hovered = hovered;
        _text.Text = hovered && !string.IsNullOrEmpty(Info.HotTrackedText) ? Info.HotTrackedText : Info.Text;
        if (hovered)
            _control.AppearanceHotTrackedText.ApplyTo(_text);
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        _timer.Dispose();
        Open.Remove(this);
        base.OnFormClosed(e);
    }
}
