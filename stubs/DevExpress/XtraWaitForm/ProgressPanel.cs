// Stand-in for DevExpress (not the vendor's code), written for this project: a panel showing a caption, a description and a moving marquee bar.

namespace DevExpress.XtraWaitForm;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;

public class ProgressPanel : Panel
{
    private readonly Label _caption = new() { Text = "Please Wait", AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
    private readonly Label _description = new() { Text = "Loading ...", AutoSize = true };
    private readonly ProgressBar _bar = new() { Style = ProgressBarStyle.Marquee, Height = 10 };

    public ProgressPanel()
    {
        Controls.Add(_caption);
        Controls.Add(_description);
        Controls.Add(_bar);
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
        Layout += (_, _) =>
        {
            _caption.Location = new Point(4, 4);
            _description.Location = new Point(4, _caption.Bottom + 2);
            _bar.SetBounds(4, _description.Bottom + 4, Math.Max(10, Width - 8), 10);
        };
    }

    public AppearanceObject Appearance { get; } = new();

    public string Caption { get => _caption.Text; set => _caption.Text = value; }

    public string Description { get => _description.Text; set => _description.Text = value; }

    public bool ShowCaption { get => _caption.Visible; set => _caption.Visible = value; }

    public bool ShowDescription { get => _description.Visible; set => _description.Visible = value; }

    /// <summary>
    /// The value is only stored in this stub, and the bar stays a standard marquee, unlike
    /// DevExpress, which draws the chosen animation element.
    /// </summary>
    public LineAnimationElementType LineAnimationElementType { get; set; }
}
