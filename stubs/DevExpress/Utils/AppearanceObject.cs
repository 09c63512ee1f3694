// Stand-in for DevExpress (not the vendor's code), written for this project: colours, font and text options of a painted element.

namespace DevExpress.Utils;

using System.Drawing;
using System.Windows.Forms;

public class AppearanceObject
{
    private Color _backColor, _backColor2, _foreColor, _borderColor;
    private Font? _font;
    private Image? _image;
    // Made once for the text options: the callers draw with it and never dispose it (an undisposed format is freed on
    // the finalizer thread, where libgdiplus meets the painting thread).
    private StringFormat? _format;

    /// <summary>Raised when a setting changes, so the owner can repaint with it.</summary>
    public event EventHandler? Changed;

    public AppearanceOptions Options { get; } = new();

    public TextOptions TextOptions { get; } = new();

    public AppearanceObject()
    {
        TextOptions.Changed += (_, _) => { _format = null; OnChanged(); };
    }

    public Color BackColor { get => _backColor; set { _backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }

    public Color BackColor2 { get => _backColor2; set { _backColor2 = value; OnChanged(); } }

    public Color ForeColor { get => _foreColor; set { _foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }

    public Color BorderColor { get => _borderColor; set { _borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }

    /// <summary>The font set, else the default control font.</summary>
    public Font Font { get => _font ?? Control.DefaultFont; set { _font = value; Options.UseFont = value != null; OnChanged(); } }

    public Image? Image { get => _image; set { _image = value; Options.UseImage = value != null; OnChanged(); } }

    public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }

    /// <summary>Points added to the font size of the owner.</summary>
    public int FontSizeDelta { get; set; }

    /// <summary>Style added to the font of the owner.</summary>
    public FontStyle FontStyleDelta { get; set; }

    /// <summary>The font this appearance gives, starting from the owner font.</summary>
    public Font GetFont(Font baseFont)
    {
        var font = Options.UseFont && _font != null ? _font : baseFont;
        if (FontSizeDelta == 0 && FontStyleDelta == FontStyle.Regular)
            return font;
        return new Font(font.FontFamily, Math.Max(1, font.Size + FontSizeDelta), font.Style | FontStyleDelta);
    }

    /// <summary>Puts the settings in use onto a control (size and style deltas count from the parent font).</summary>
    public void ApplyTo(Control control)
    {
        if (Options.UseBackColor && !_backColor.IsEmpty && _backColor.A == 255)
            control.BackColor = _backColor;
        if (Options.UseForeColor && !_foreColor.IsEmpty)
            control.ForeColor = _foreColor;
        if ((Options.UseFont && _font != null) || FontSizeDelta != 0 || FontStyleDelta != FontStyle.Regular)
            control.Font = GetFont(control.Parent?.Font ?? Control.DefaultFont);
    }

    /// <summary>A StringFormat laid out as TextOptions say.</summary>
    public StringFormat GetStringFormat()
    {
        if (_format != null)
            return _format;
        var format = new StringFormat
        {
            Alignment = TextOptions.HAlignment switch
            {
                HorzAlignment.Center => StringAlignment.Center,
                HorzAlignment.Far => StringAlignment.Far,
                _ => StringAlignment.Near
            },
            LineAlignment = TextOptions.VAlignment switch
            {
                VertAlignment.Center => StringAlignment.Center,
                VertAlignment.Bottom => StringAlignment.Far,
                _ => StringAlignment.Near
            },
            Trimming = TextOptions.Trimming switch
            {
                Trimming.None => StringTrimming.None,
                Trimming.Character => StringTrimming.Character,
                Trimming.EllipsisCharacter => StringTrimming.EllipsisCharacter,
                Trimming.EllipsisWord => StringTrimming.EllipsisWord,
                Trimming.EllipsisPath => StringTrimming.EllipsisPath,
                _ => StringTrimming.Word
            }
        };
        if (TextOptions.WordWrap == WordWrap.NoWrap)
            format.FormatFlags |= StringFormatFlags.NoWrap;
        if (TextOptions.HotkeyPrefix == HKeyPrefix.Show)
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
        return _format = format;
    }

    protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
