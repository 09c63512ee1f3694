// Stand-in for DevExpress (not the vendor's code), written for this project: text layout options of an appearance.

namespace DevExpress.Utils;

public class TextOptions
{
    private HorzAlignment _hAlignment;
    private VertAlignment _vAlignment;
    private WordWrap _wordWrap;
    private Trimming _trimming;

    /// <summary>Raised when an option changes.</summary>
    public event EventHandler? Changed;

    public HorzAlignment HAlignment { get => _hAlignment; set { if (_hAlignment == value) return; _hAlignment = value; OnChanged(); } }

    public VertAlignment VAlignment { get => _vAlignment; set { if (_vAlignment == value) return; _vAlignment = value; OnChanged(); } }

    public WordWrap WordWrap { get => _wordWrap; set { if (_wordWrap == value) return; _wordWrap = value; OnChanged(); } }

    public Trimming Trimming { get => _trimming; set { if (_trimming == value) return; _trimming = value; OnChanged(); } }

    public HKeyPrefix HotkeyPrefix { get; set; }

    /// <summary>The content alignment the options give (Near/Top when default).</summary>
    public System.Drawing.ContentAlignment ToContentAlignment()
    {
        int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
        int row = VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0;
        return (System.Drawing.ContentAlignment)(1 << (row * 4 + col));
    }

    private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}
