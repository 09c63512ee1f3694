using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinControls;

/// <summary>
/// Button with a shape and a colour style: the Ellipse shape clips the button to an ellipse, a
/// style other than Default fills it with BackColorLight, and AdjustImageLocation shifts its
/// image.
/// </summary>
public class WinButton : Button
{
    private emunType.BtnShape _btnShape = emunType.BtnShape.Default;
    private emunType.XPStyle _btnStyle = emunType.XPStyle.Default;
    private Color _backColorLight = Color.White;
    private Point _adjustImageLocation;

    [DefaultValue(emunType.BtnShape.Default)]
    public emunType.BtnShape BtnShape
    {
        get { return _btnShape; }
        set
        {
            _btnShape = value;
            ApplyShape();
        }
    }

    [DefaultValue(emunType.XPStyle.Default)]
    public emunType.XPStyle BtnStyle
    {
        get { return _btnStyle; }
        set
        {
            _btnStyle = value;
            ApplyStyle();
        }
    }

    public Color BackColorLight
    {
        get { return _backColorLight; }
        set
        {
            _backColorLight = value;
            ApplyStyle();
        }
    }

    /// <summary>Offset of the image from where ImageAlign puts it.</summary>
    public Point AdjustImageLocation
    {
        get { return _adjustImageLocation; }
        set
        {
            _adjustImageLocation = value;
            Padding = new Padding(Math.Max(0, value.X), Math.Max(0, value.Y), Math.Max(0, -value.X), Math.Max(0, -value.Y));
        }
    }

    private void ApplyStyle()
    {
        if (_btnStyle == emunType.XPStyle.Default)
            return;
        BackColor = _backColorLight;
        FlatStyle = FlatStyle.Flat;
    }

    private void ApplyShape()
    {
        if (_btnShape != emunType.BtnShape.Ellipse)
        {
            Region = null;
            return;
        }
        GraphicsPath path = new GraphicsPath();
        path.AddEllipse(0, 0, Width, Height);
        Region = new Region(path);
    }

    protected override void OnSizeChanged(EventArgs e)
    {
        base.OnSizeChanged(e);
        ApplyShape();
    }
}
