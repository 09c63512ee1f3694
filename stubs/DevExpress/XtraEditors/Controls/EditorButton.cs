// Stand-in for DevExpress (not the vendor's code), written for this project: a button of a ButtonEdit (drawn as a real button inside the editor).

namespace DevExpress.XtraEditors.Controls;

using DevExpress.Utils;

/// <summary>
/// Buttons here are ordinary buttons showing a caption or a text sign for their Kind, not the
/// skinned glyphs that DevExpress draws for each Kind.
/// </summary>
public class EditorButton
{
    private bool _enabled = true, _visible = true;
    private string _caption = "";

    public EditorButton()
        : this(ButtonPredefines.Ellipsis)
    {
    }

    public EditorButton(ButtonPredefines kind)
    {
        Kind = kind;
    }

    public EditorButton(ButtonPredefines kind, string caption)
    {
        Kind = kind;
        _caption = caption ?? "";
    }

    public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool editable,
        EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
        AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object? tag, SuperToolTip? superTip,
        ToolTipAnchor toolTipAnchor)
    {
        Kind = kind;
        _caption = caption;
        Width = width;
        _enabled = enabled;
        _visible = visible;
        Editable = editable;
        ImageOptions = imageOptions;
        Shortcut = shortcut;
        Appearance = appearance;
        AppearanceHovered = appearanceHovered;
        AppearancePressed = appearancePressed;
        AppearanceDisabled = appearanceDisabled;
        ToolTip = toolTip;
        Tag = tag;
        SuperTip = superTip;
        ToolTipAnchor = toolTipAnchor;
    }

    public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool editable,
        DevExpress.XtraEditors.ImageLocation imageLocation, System.Drawing.Image? image, KeyShortcut shortcut, AppearanceObject appearance,
        AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object? tag,
        SuperToolTip? superTip, ToolTipAnchor toolTipAnchor)
        : this(kind, caption, width, enabled, visible, editable, new EditorButtonImageOptions { Location = imageLocation, Image = image }, shortcut,
            appearance, appearanceHovered, appearancePressed, appearanceDisabled, toolTip, tag, superTip, toolTipAnchor)
    {
    }

    /// <summary>Raised when a setting that changes the drawn button changes.</summary>
    public event EventHandler? Changed;

    /// <summary>
    /// Only Caption, Enabled and Visible raise Changed here; in DevExpress, changing other settings
    /// such as Kind or Width also refreshes the drawn button.
    /// </summary>
    public ButtonPredefines Kind { get; set; }

    public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }

    /// <summary>Width in pixels; -1 means the default width.</summary>
    public int Width { get; set; } = -1;

    public bool Enabled { get => _enabled; set { _enabled = value; OnChanged(); } }

    public bool Visible { get => _visible; set { _visible = value; OnChanged(); } }

    public bool Editable { get; set; } = true;

    public bool IsLeft { get; set; }

    public EditorButtonImageOptions ImageOptions { get; set; } = new();

    public KeyShortcut Shortcut { get; set; } = new(System.Windows.Forms.Keys.None);

    public AppearanceObject Appearance { get; private set; } = new();

    public AppearanceObject AppearanceHovered { get; private set; } = new();

    public AppearanceObject AppearancePressed { get; private set; } = new();

    public AppearanceObject AppearanceDisabled { get; private set; } = new();

    public string ToolTip { get; set; } = "";

    public object? Tag { get; set; }

    public SuperToolTip? SuperTip { get; set; }

    public ToolTipAnchor ToolTipAnchor { get; set; }

    /// <summary>Position of the button in its collection.</summary>
    public int Index => Collection?.IndexOf(this) ?? -1;

    internal EditorButtonCollection? Collection { get; set; }

    /// <summary>The text drawn on the button: its caption, or a sign for its kind.</summary>
    public string DisplayText => _caption.Length > 0 ? _caption : Kind switch
    {
        ButtonPredefines.Close or ButtonPredefines.Delete or ButtonPredefines.Clear => "x",
        ButtonPredefines.Combo or ButtonPredefines.Down or ButtonPredefines.DropDown => "v",
        ButtonPredefines.Ellipsis => "...",
        ButtonPredefines.Plus => "+",
        ButtonPredefines.Minus => "-",
        ButtonPredefines.Right => ">",
        ButtonPredefines.Left => "<",
        ButtonPredefines.Up => "^",
        ButtonPredefines.OK => "OK",
        ButtonPredefines.Search => "?",
        _ => ""
    };

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
