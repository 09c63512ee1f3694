/*
 * Draws a rounded group box itself. OnPaint places the box half a title height down, so the title
 * straddles the top edge. It draws an optional offset shadow first, then fills the box with a
 * solid or gradient brush and outlines it. A band in its own colour goes behind the image and
 * title so the border does not cross them. Every setter stores its value and calls Invalidate, so
 * any change repaints.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinControls;

/// <summary>
/// Container drawn as a group box with rounded corners, a title (and image) on its top edge, an
/// optional gradient background and an optional drop shadow.
/// </summary>
public class WinGrouper : UserControl
{
    /// <summary>
    /// BackgroundBrush maps each value to a LinearGradientMode. None gives a solid fill.
    /// </summary>
    public enum GroupBoxGradientMode
    {
        None,
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal
    }

    private string _groupTitle = "";
    private Image _groupImage;
    private Color _backgroundColor = Color.White;
    private Color _backgroundGradientColor = Color.White;
    private GroupBoxGradientMode _backgroundGradientMode = GroupBoxGradientMode.None;
    private Color _borderColor = Color.Black;
    private float _borderThickness = 1F;
    private Color _customGroupBoxColor = Color.White;
    /// <summary>
    /// Picks the title band colour: CustomGroupBoxColor when on, the background colour when off.
    /// </summary>
    private bool _paintGroupBox;
    /// <summary>
    /// Corner radius in pixels. The setter clamps it to 0 or more, and 0 draws square corners.
    /// </summary>
    private int _roundCorners = 10;
    private Color _shadowColor = Color.DarkGray;
    /// <summary>
    /// When on, the box shrinks by ShadowThickness on the right and bottom to make room for the
    /// shadow.
    /// </summary>
    private bool _shadowControl;
    private int _shadowThickness = 3;

    public WinGrouper()
    {
        // Without SupportsTransparentBackColor, the Transparent back colour set next would be
        // rejected, so this call must come first. UserPaint with AllPaintingInWmPaint leaves all
        // drawing to OnPaint, double buffered and redrawn on resize.
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        BackColor = Color.Transparent;
        MinimumSize = new Size(GroupBoxConstants.MinControlWidth, GroupBoxConstants.MinControlHeight);
    }

    /// <summary>
    /// Null becomes empty, so the measuring and empty checks in OnPaint always get a string.
    /// </summary>
    public string GroupTitle { get { return _groupTitle; } set { _groupTitle = value ?? ""; Invalidate(); } }
    public Image GroupImage { get { return _groupImage; } set { _groupImage = value; Invalidate(); } }
    public Color BackgroundColor { get { return _backgroundColor; } set { _backgroundColor = value; Invalidate(); } }
    public Color BackgroundGradientColor { get { return _backgroundGradientColor; } set { _backgroundGradientColor = value; Invalidate(); } }
    public GroupBoxGradientMode BackgroundGradientMode { get { return _backgroundGradientMode; } set { _backgroundGradientMode = value; Invalidate(); } }
    public Color BorderColor { get { return _borderColor; } set { _borderColor = value; Invalidate(); } }
    public float BorderThickness { get { return _borderThickness; } set { _borderThickness = value; Invalidate(); } }
    /// <summary>Fill of the title band when PaintGroupBox is on.</summary>
    public Color CustomGroupBoxColor { get { return _customGroupBoxColor; } set { _customGroupBoxColor = value; Invalidate(); } }
    public bool PaintGroupBox { get { return _paintGroupBox; } set { _paintGroupBox = value; Invalidate(); } }
    public int RoundCorners { get { return _roundCorners; } set { _roundCorners = Math.Max(0, value); Invalidate(); } }
    public Color ShadowColor { get { return _shadowColor; } set { _shadowColor = value; Invalidate(); } }
    public bool ShadowControl { get { return _shadowControl; } set { _shadowControl = value; Invalidate(); } }
    public int ShadowThickness { get { return _shadowThickness; } set { _shadowThickness = value; Invalidate(); } }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Graphics g = e.Graphics;
        g.SmoothingMode = SmoothingMode.AntiAlias;

        // The title height is the taller of the font and the image, plus 4. A font height of 13
        // and a 16 pixel image give 20.
        int titleHeight = Math.Max(Font.Height, _groupImage?.Height ?? 0) + 4;
        int shadow = _shadowControl ? _shadowThickness : 0;
        // A 200 by 100 control with title height 20 and shadow 3 gives a box at (0, 10) that is
        // 196 wide and 86 high. The minus 1 keeps the right and bottom border lines inside the
        // control.
        Rectangle box = new Rectangle(0, titleHeight / 2, Width - 1 - shadow, Height - 1 - titleHeight / 2 - shadow);
        // Too small to draw, so nothing is painted.
        if (box.Width <= 0 || box.Height <= 0)
            return;

        if (_shadowControl)
        {
            Rectangle shadowBox = box;
            // The shadow is the same shape moved down and right by its thickness. It is painted
            // first so the box covers all of it but the offset strip.
            shadowBox.Offset(shadow, shadow);
            using (GraphicsPath shadowPath = RoundedRectangle(shadowBox, _roundCorners))
            using (Brush shadowBrush = new SolidBrush(_shadowColor))
                g.FillPath(shadowBrush, shadowPath);
        }

        using (GraphicsPath path = RoundedRectangle(box, _roundCorners))
        {
            // The gradient spans the box rectangle, and each brush and pen is disposed once used.
            using (Brush fill = BackgroundBrush(box))
                g.FillPath(fill, path);
            using (Pen border = new Pen(_borderColor, _borderThickness))
                g.DrawPath(border, path);
        }

        // The title sits on the top edge, over a band of the box colour.
        int left = _roundCorners + 6;
        Size textSize = TextRenderer.MeasureText(_groupTitle, Font);
        int imageWidth = _groupImage != null ? _groupImage.Width + 2 : 0;
        // With neither a title nor an image, no band is drawn and the border runs unbroken.
        if (string.IsNullOrEmpty(_groupTitle) && _groupImage == null)
            return;
        // The band starts the corner radius plus 6 in, clear of the arc. A radius of 10 and 60
        // pixels of text with no image give x 16 and width 64.
        Rectangle band = new Rectangle(left, 0, imageWidth + textSize.Width + 4, titleHeight);
        // Right to left mirrors the band from the box's right edge. With a box right of 196, that
        // same band moves to x 116.
        if (RightToLeft == RightToLeft.Yes)
            band.X = box.Right - left - band.Width;
        // The band is always a solid colour, even over a gradient background.
        using (Brush bandBrush = new SolidBrush(_paintGroupBox ? _customGroupBoxColor : _backgroundColor))
            g.FillRectangle(bandBrush, band);
        if (_groupImage != null)
            g.DrawImage(_groupImage, band.X + 2, band.Y + (titleHeight - _groupImage.Height) / 2);
        // The text follows the image and is centred vertically the same way.
        TextRenderer.DrawText(g, _groupTitle, Font, new Point(band.X + 2 + imageWidth, band.Y + (titleHeight - textSize.Height) / 2), ForeColor);
    }

    private Brush BackgroundBrush(Rectangle box)
    {
        // The caller owns and disposes the returned brush.
        if (_backgroundGradientMode == GroupBoxGradientMode.None)
            return new SolidBrush(_backgroundColor);
        LinearGradientMode mode = _backgroundGradientMode switch
        {
            GroupBoxGradientMode.Horizontal => LinearGradientMode.Horizontal,
            GroupBoxGradientMode.Vertical => LinearGradientMode.Vertical,
            GroupBoxGradientMode.ForwardDiagonal => LinearGradientMode.ForwardDiagonal,
            _ => LinearGradientMode.BackwardDiagonal
        };
        // OnPaint has already returned for a box with no area, which this constructor would
        // reject.
        return new LinearGradientBrush(box, _backgroundColor, _backgroundGradientColor, mode);
    }

    private static GraphicsPath RoundedRectangle(Rectangle r, int radius)
    {
        GraphicsPath path = new GraphicsPath();
        // The diameter is capped by the smaller side. A radius of 10 in a 196 by 86 box gives 20,
        // and in a 15 by 40 box gives 15.
        int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
        // A diameter of 0 gives a plain rectangle.
        if (d <= 0)
        {
            path.AddRectangle(r);
            return path;
        }
        // Corner arcs go clockwise from the top left, each starting at the angle that puts it in
        // its corner. GraphicsPath joins consecutive arcs with straight lines, and CloseFigure
        // joins the last one back to the first.
        path.AddArc(r.X, r.Y, d, d, 180, GroupBoxConstants.SweepAngle);
        path.AddArc(r.Right - d, r.Y, d, d, 270, GroupBoxConstants.SweepAngle);
        path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, GroupBoxConstants.SweepAngle);
        path.AddArc(r.X, r.Bottom - d, d, d, 90, GroupBoxConstants.SweepAngle);
        path.CloseFigure();
        return path;
    }
}
