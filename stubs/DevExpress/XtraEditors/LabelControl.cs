// Stand-in for DevExpress (not the vendor's code), written for this project: a Label with an Appearance.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;
using DevExpress.Utils;

public class LabelControl : Label
{
    private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;
    private ImageAlignToText _imageAlignToText;
    private bool _lineVisible;
    private LineLocation _lineLocation;

    public LabelControl()
    {
        AutoSize = true;
        Appearance.Changed += (_, _) => ApplyAppearance();
    }

    public AppearanceObject Appearance { get; } = new();

    /// <summary>Where the image of the appearance sits against the text.</summary>
    public ImageAlignToText ImageAlignToText
    {
        get => _imageAlignToText;
        set
        {
            _imageAlignToText = value;
            // Only the side is kept: the second part of the value, such as the Top of LeftTop, is
            // dropped, while DevExpress aligns the image by both parts.
            ImageAlign = value switch
            {
                ImageAlignToText.LeftTop or ImageAlignToText.LeftCenter or ImageAlignToText.LeftBottom => System.Drawing.ContentAlignment.MiddleLeft,
                ImageAlignToText.RightTop or ImageAlignToText.RightCenter or ImageAlignToText.RightBottom => System.Drawing.ContentAlignment.MiddleRight,
                ImageAlignToText.TopLeft or ImageAlignToText.TopCenter or ImageAlignToText.TopRight => System.Drawing.ContentAlignment.TopCenter,
                ImageAlignToText.BottomLeft or ImageAlignToText.BottomCenter or ImageAlignToText.BottomRight => System.Drawing.ContentAlignment.BottomCenter,
                _ => ImageAlign
            };
        }
    }

    /// <summary>Draws a line along the LineLocation edge.</summary>
    public bool LineVisible
    {
        get => _lineVisible;
        set
        {
            _lineVisible = value;
            Invalidate();
        }
    }

    public LineLocation LineLocation
    {
        get => _lineLocation;
        set
        {
            _lineLocation = value;
            Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (!_lineVisible)
            return;
        var r = ClientRectangle;
        using var pen = new System.Drawing.Pen(System.Drawing.SystemColors.ControlDark);
        switch (_lineLocation)
        {
            case LineLocation.Top:
                e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                break;
            case LineLocation.Left:
                e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                break;
            case LineLocation.Right:
                e.Graphics.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
                break;
            case LineLocation.Bottom:
                e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                break;
            default:
                e.Graphics.DrawLine(pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                break;
        }
    }

    /// <summary>None keeps the size set in the designer; the other modes size to the text.</summary>
    public LabelAutoSizeMode AutoSizeMode
    {
        get => _autoSizeMode;
        set
        {
            _autoSizeMode = value;
            // Vertical sizes like Horizontal here, widening to fit the text, whereas in DevExpress
            // it keeps the width and wraps the text, growing in height.
            AutoSize = value != LabelAutoSizeMode.None;
        }
    }

    private void ApplyAppearance()
    {
        Appearance.ApplyTo(this);
        if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
            TextAlign = Appearance.TextOptions.ToContentAlignment();
        if (Appearance.Options.UseImage)
            Image = Appearance.Image;
    }
}
