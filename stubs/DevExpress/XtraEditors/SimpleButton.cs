// Stand-in for DevExpress (not the vendor's code), written for this project: a Button with ImageOptions and appearances.

namespace DevExpress.XtraEditors;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

public class SimpleButton : BaseButton
{
    public SimpleButton()
    {
        ImageOptions.Changed += (_, _) => ApplyImage();
        Appearance.Changed += (_, _) => ApplyAppearance();
    }

    public SimpleButtonImageOptions ImageOptions { get; } = new();

    public AppearanceObject Appearance { get; } = new();

    public AppearanceObject AppearanceHovered { get; } = new();

    public AppearanceObject AppearancePressed { get; } = new();

    /// <summary>
    /// Never read in this stub, unlike DevExpress, which uses it while the button is disabled.
    /// </summary>
    public AppearanceObject AppearanceDisabled { get; } = new();

    private BorderStyles _buttonStyle;
    private PaintStyles _paintStyle;
    private string _toolTip = "";

    /// <summary>Simple/Flat/NoBorder draw a flat button.</summary>
    public BorderStyles ButtonStyle
    {
        get => _buttonStyle;
        set
        {
            _buttonStyle = value;
            ApplyFlatStyle();
        }
    }

    /// <summary>Light draws the button without a frame until it is hovered.</summary>
    public PaintStyles PaintStyle
    {
        get => _paintStyle;
        set
        {
            _paintStyle = value;
            ApplyFlatStyle();
        }
    }

    public string ToolTip
    {
        get => _toolTip;
        set
        {
            _toolTip = value ?? "";
            ToolTipHelper.Set(this, _toolTip);
        }
    }

    /// <summary>
    /// This, ToolTipAnchor and ToolTipIconType are only stored, unlike DevExpress, which shows the
    /// title and icon in the tooltip.
    /// </summary>
    public string ToolTipTitle { get; set; } = "";

    public ToolTipAnchor ToolTipAnchor { get; set; }

    public ToolTipIconType ToolTipIconType { get; set; }

    /// <summary>Takes the appearance of the controller.</summary>
    public IStyleController? StyleController
    {
        get => _styleController;
        set
        {
            _styleController = value;
            value?.Appearance.ApplyTo(this);
        }
    }

    private IStyleController? _styleController;

    /// <summary>Draws the focus rectangle when true.</summary>
    public bool ShowFocus { get; set; } = true;

    public bool AllowFocus
    {
        get => GetStyle(ControlStyles.Selectable);
        set => SetStyle(ControlStyles.Selectable, value);
    }

    protected override bool ShowFocusCues => ShowFocus && base.ShowFocusCues;

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        if (AppearanceHovered.Options.UseBackColor)
            BackColor = AppearanceHovered.BackColor;
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        ApplyAppearance();
    }

    protected override void OnMouseDown(MouseEventArgs mevent)
    {
        base.OnMouseDown(mevent);
        if (AppearancePressed.Options.UseBackColor)
            BackColor = AppearancePressed.BackColor;
    }

    protected override void OnMouseUp(MouseEventArgs mevent)
    {
        base.OnMouseUp(mevent);
        ApplyAppearance();
    }

    private void ApplyAppearance()
    {
        if (Appearance.Options.UseBackColor)
            BackColor = Appearance.BackColor;
        else
            ResetBackColor();
        Appearance.ApplyTo(this);
        if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
            TextAlign = Appearance.TextOptions.ToContentAlignment();
    }

    private void ApplyFlatStyle()
    {
        bool flat = _paintStyle == PaintStyles.Light || _buttonStyle is BorderStyles.Simple or BorderStyles.Flat or BorderStyles.HotFlat or BorderStyles.UltraFlat or BorderStyles.NoBorder;
        FlatStyle = flat ? FlatStyle.Flat : FlatStyle.Standard;
        FlatAppearance.BorderSize = _paintStyle == PaintStyles.Light || _buttonStyle == BorderStyles.NoBorder ? 0 : 1;
    }

    private void ApplyImage()
    {
        Image = ImageOptions.GetImage();
        ImageAlign = ImageOptions.Location switch
        {
            ImageLocation.TopLeft => ContentAlignment.TopLeft,
            ImageLocation.TopCenter => ContentAlignment.TopCenter,
            ImageLocation.TopRight => ContentAlignment.TopRight,
            ImageLocation.MiddleCenter => ContentAlignment.MiddleCenter,
            ImageLocation.MiddleRight => ContentAlignment.MiddleRight,
            ImageLocation.BottomLeft => ContentAlignment.BottomLeft,
            ImageLocation.BottomCenter => ContentAlignment.BottomCenter,
            ImageLocation.BottomRight => ContentAlignment.BottomRight,
            _ => ContentAlignment.MiddleLeft
        };
        TextImageRelation = ImageOptions.ImageToTextAlignment switch
        {
            ImageAlignToText.LeftTop or ImageAlignToText.LeftCenter or ImageAlignToText.LeftBottom => TextImageRelation.ImageBeforeText,
            ImageAlignToText.RightTop or ImageAlignToText.RightCenter or ImageAlignToText.RightBottom => TextImageRelation.TextBeforeImage,
            ImageAlignToText.TopLeft or ImageAlignToText.TopCenter or ImageAlignToText.TopRight => TextImageRelation.ImageAboveText,
            ImageAlignToText.BottomLeft or ImageAlignToText.BottomCenter or ImageAlignToText.BottomRight => TextImageRelation.TextAboveImage,
            _ => ImageOptions.Location == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText
        };
    }
}
