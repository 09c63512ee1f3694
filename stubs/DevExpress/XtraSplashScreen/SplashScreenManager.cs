// Stand-in for DevExpress (not the vendor's code), written for this project: shows a wait overlay (a label and a marquee bar) over a control while work runs.

namespace DevExpress.XtraSplashScreen;

using System.Drawing;
using System.Windows.Forms;

public static class SplashScreenManager
{
    public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner) => ShowOverlayForm(owner, new OverlayWindowOptions());

    public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options) => new OverlayHandle(owner, options);

    public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle.Close();

    /// <summary>A panel covering the owner; closing may happen on any thread.</summary>
    private sealed class OverlayHandle : IOverlaySplashScreenHandle
    {
        private readonly Control _owner;
        private readonly Panel _panel;
        private readonly bool _track;
        private bool _closed;

        public OverlayHandle(Control owner, OverlayWindowOptions options)
        {
            _owner = owner;
            _track = options.TrackOwnerBounds;
            // The overlay in this stub is an opaque child panel, with a label and a marquee bar,
            // added to the owner's own controls. DevExpress instead draws a separate
            // semi-transparent window with a wait animation over the owner.
            _panel = new Panel { Bounds = owner.ClientRectangle, BackColor = SystemColors.Control };
            var label = new Label { Text = options.Caption, AutoSize = true };
            var bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Width = 150, Height = 16 };
            _panel.Controls.Add(label);
            _panel.Controls.Add(bar);
            _panel.Layout += (_, _) =>
            {
                label.Location = new Point((_panel.Width - label.Width) / 2, _panel.Height / 2 - label.Height - 4);
                bar.Location = new Point((_panel.Width - bar.Width) / 2, _panel.Height / 2 + 4);
            };
            if (_track)
                owner.Resize += Owner_Resize;
            owner.Controls.Add(_panel);
            _panel.BringToFront();
        }

        public void Close()
        {
            if (_closed)
                return;
            _closed = true;
            if (_owner.IsDisposed)
                return;
            if (_owner.InvokeRequired)
                _owner.BeginInvoke(new Action(Remove));
            else
                Remove();
        }

        public void Dispose() => Close();

        private void Owner_Resize(object? sender, EventArgs e) => _panel.Bounds = _owner.ClientRectangle;

        private void Remove()
        {
            if (_track)
                _owner.Resize -= Owner_Resize;
            _owner.Controls.Remove(_panel);
            _panel.Dispose();
        }
    }
}
