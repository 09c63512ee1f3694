// Stand-in for DevExpress (not the vendor's code), written for this project: a GroupBox whose Text is its caption.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

public class GroupControl : GroupBox, ISupportInitialize
{
    private bool _showCaption = true;
    private string _caption = "";

    public GroupControl()
    {
        Appearance.Changed += (_, _) => Appearance.ApplyTo(this);
        AppearanceCaption.Changed += (_, _) => Invalidate();
        CaptionImageOptions.Changed += (_, _) => Invalidate();
    }

    public GroupCaptionImageOptions CaptionImageOptions { get; } = new();

    /// <summary>Draws the caption image at the start of the caption line.</summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var image = CaptionImageOptions.Image;
        if (image != null && _showCaption)
            e.Graphics.DrawImage(image, new System.Drawing.Rectangle(2, 0, Math.Min(16, image.Width), Math.Min(16, image.Height)));
    }

    public AppearanceObject Appearance { get; } = new();

    public AppearanceObject AppearanceCaption { get; } = new();

    /// <summary>The caption; hidden (but kept) when ShowCaption is false.</summary>
    public override string Text
    {
        get => _caption;
        set
        {
            _caption = value ?? "";
            base.Text = _showCaption ? _caption : "";
        }
    }

    public bool ShowCaption
    {
        get => _showCaption;
        set
        {
            _showCaption = value;
            base.Text = value ? _caption : "";
        }
    }

    public void BeginInit() => SuspendLayout();

    public void EndInit() => ResumeLayout(true);
}
